/*
 * Sends a set of remote SOAP operations through a partial client class built on
 * SoapHttpClientProtocol: media library add, update and remove, media import, export and publish,
 * latest VM statistics, and I/O filter install, uninstall, upgrade and issue queries. Each
 * operation has three calling styles, and all three reach the base class under the same
 * operation-name string. The blocking method calls Invoke and casts element 0 of the result array.
 * The Begin/End pair uses IAsyncResult, and the Async overloads call InvokeAsync with a
 * SendOrPostCallback that is created on first use. That callback, a private
 * On...OperationCompleted method, turns the base class's InvokeCompletedEventArgs into the public
 * completed event, or drops it when no handler is attached.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for the HttpNfcLeaseProgress event-based call. The base class passes
        /// its InvokeCompletedEventArgs typed as object, which is why the cast below is needed.
        /// </summary>
        private void OnHttpNfcLeaseProgressOperationCompleted(object arg) {
            // With no subscriber, the outcome is discarded, including any Error, and nothing
            // reaches the code that started the call.
            if ((this.HttpNfcLeaseProgressCompleted != null)) {
                // Carries the Error, Cancelled and UserState values that the base class recorded
                // when the request finished or failed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This operation returns no value, so plain AsyncCompletedEventArgs is used and
                // the Results array is not forwarded.
                this.HttpNfcLeaseProgressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument is the SOAPAction header, and every operation here uses the same one.
        /// Literal use with wrapped parameters puts a single AddLibrary element in the
        /// urn:internalvim25 namespace in the body, with one child per parameter named after it.
        /// The returnval attribute names the response element that becomes the string result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AddLibrary(ManagedObjectReference _this, string serviceUrl, string libName, string sslThumbprint) {
            // Invoke finds this method's serialization metadata by the name string, so the string
            // must equal the C# method name. The array is matched to the parameters by position,
            // so its order must follow the signature.
            object[] results = this.Invoke("AddLibrary", new object[] {
                        _this,
                        serviceUrl,
                        libName,
                        sslThumbprint});
            // The single return value arrives at index 0. A SOAP fault surfaces as an exception
            // thrown from Invoke, so this line is reached only on success.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same AddLibrary request without blocking. The callback runs once the response
        /// is in, and asyncState comes back through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginAddLibrary(ManagedObjectReference _this, string serviceUrl, string libName, string sslThumbprint, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddLibrary", new object[] {
                        _this,
                        serviceUrl,
                        libName,
                        sslThumbprint}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginAddLibrary, waits if the call is still running,
        /// rethrows any fault, then reads the string at index 0 just as the blocking method does.
        /// </summary>
        public string EndAddLibrary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so handlers of AddLibraryCompleted cannot tell two calls made
        /// through this overload apart by UserState.
        /// </summary>
        public void AddLibraryAsync(ManagedObjectReference _this, string serviceUrl, string libName, string sslThumbprint) {
            this.AddLibraryAsync(_this, serviceUrl, libName, sslThumbprint, null);
        }
        
        /// <summary>
        /// Returns at once and reports only through the AddLibraryCompleted event; the result is
        /// never returned from this method itself.
        /// </summary>
        public void AddLibraryAsync(ManagedObjectReference _this, string serviceUrl, string libName, string sslThumbprint, object userState) {
            // The callback delegate is built on the first event-based call and kept in the field,
            // so later calls reuse the same instance.
            if ((this.AddLibraryOperationCompleted == null)) {
                this.AddLibraryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddLibraryOperationCompleted);
            }
            // Same name string and argument order as the blocking AddLibrary. The base class calls
            // the cached delegate when the response or an error arrives.
            this.InvokeAsync("AddLibrary", new object[] {
                        _this,
                        serviceUrl,
                        libName,
                        sslThumbprint}, this.AddLibraryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback that forwards the outcome of AddLibraryAsync to the AddLibraryCompleted
        /// subscribers, if there are any.
        /// </summary>
        private void OnAddLibraryOperationCompleted(object arg) {
            if ((this.AddLibraryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AddLibrary returns a value, so the typed event args receive the whole Results
                // array together with the error, cancellation flag and caller's userState.
                this.AddLibraryCompleted(this, new AddLibraryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no returnval attribute, because the response carries no value; the blocking
        /// call only waits and throws on a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateLibrary(ManagedObjectReference _this, string libKey, string libName, string sslThumbprint) {
            // The returned array is ignored. In this four-argument array, libKey takes the place
            // that serviceUrl holds in AddLibrary, so the two arrays are not interchangeable even
            // though their lengths match.
            this.Invoke("UpdateLibrary", new object[] {
                        _this,
                        libKey,
                        libName,
                        sslThumbprint});
        }
        
        /// <summary>
        /// Begins UpdateLibrary without blocking. The four values must keep the order used by the
        /// blocking method, because the serializer maps them by position.
        /// </summary>
        public System.IAsyncResult BeginUpdateLibrary(ManagedObjectReference _this, string libKey, string libName, string sslThumbprint, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLibrary", new object[] {
                        _this,
                        libKey,
                        libName,
                        sslThumbprint}, callback, asyncState);
        }
        
        /// <summary>
        /// Has nothing to return, but it must still be called with the IAsyncResult from
        /// BeginUpdateLibrary, because a fault is rethrown only here.
        /// </summary>
        public void EndUpdateLibrary(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Delegates with a null userState to the overload below.
        /// </summary>
        public void UpdateLibraryAsync(ManagedObjectReference _this, string libKey, string libName, string sslThumbprint) {
            this.UpdateLibraryAsync(_this, libKey, libName, sslThumbprint, null);
        }
        
        /// <summary>
        /// Event-based UpdateLibrary: the outcome arrives later through UpdateLibraryCompleted.
        /// </summary>
        public void UpdateLibraryAsync(ManagedObjectReference _this, string libKey, string libName, string sslThumbprint, object userState) {
            // The delegate is created on first use and cached for every later UpdateLibraryAsync
            // call on this client instance.
            if ((this.UpdateLibraryOperationCompleted == null)) {
                this.UpdateLibraryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLibraryOperationCompleted);
            }
            this.InvokeAsync("UpdateLibrary", new object[] {
                        _this,
                        libKey,
                        libName,
                        sslThumbprint}, this.UpdateLibraryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the end of an UpdateLibraryAsync call to UpdateLibraryCompleted; without a
        /// subscriber, any error is silently lost.
        /// </summary>
        private void OnUpdateLibraryOperationCompleted(object arg) {
            if ((this.UpdateLibraryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result exists for this operation, so only the error, cancellation flag and
                // userState are passed on.
                this.UpdateLibraryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-part request: the target object and the library key. The response carries no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveLibrary(ManagedObjectReference _this, string libKey) {
            // The results array is ignored. The array holds exactly _this and libKey in signature
            // order.
            this.Invoke("RemoveLibrary", new object[] {
                        _this,
                        libKey});
        }
        
        /// <summary>
        /// Non-blocking form of RemoveLibrary; asyncState is handed back unchanged through the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginRemoveLibrary(ManagedObjectReference _this, string libKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveLibrary", new object[] {
                        _this,
                        libKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginRemoveLibrary and rethrows any server fault; there is no value to
        /// extract.
        /// </summary>
        public void EndRemoveLibrary(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Overload that passes a null userState to the overload below.
        /// </summary>
        public void RemoveLibraryAsync(ManagedObjectReference _this, string libKey) {
            this.RemoveLibraryAsync(_this, libKey, null);
        }
        
        /// <summary>
        /// Event-based RemoveLibrary; completion is reported through RemoveLibraryCompleted.
        /// </summary>
        public void RemoveLibraryAsync(ManagedObjectReference _this, string libKey, object userState) {
            // Lazily creates the shared completion delegate for this operation.
            if ((this.RemoveLibraryOperationCompleted == null)) {
                this.RemoveLibraryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveLibraryOperationCompleted);
            }
            this.InvokeAsync("RemoveLibrary", new object[] {
                        _this,
                        libKey}, this.RemoveLibraryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for RemoveLibraryAsync. It does nothing when RemoveLibraryCompleted has no
        /// handlers.
        /// </summary>
        private void OnRemoveLibraryOperationCompleted(object arg) {
            if ((this.RemoveLibraryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveLibraryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// headers is marked as an XML element, so each KeyValue is written as its own headers
        /// element directly inside the request, with no wrapper element. XmlIgnore keeps
        /// forceSpecified from being written under its own name; the serializer instead reads it as
        /// the presence flag for force.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ImportLibraryMedia_Task(ManagedObjectReference _this, string url, string sslThumbprint, [System.Xml.Serialization.XmlElementAttribute("headers")] KeyValue[] headers, ManagedObjectReference dstDc, string dstName, bool force, [System.Xml.Serialization.XmlIgnoreAttribute()] bool forceSpecified) {
            // forceSpecified is still placed in the array because the serializer reads it
            // positionally to decide whether force is emitted. For example, force=true with
            // forceSpecified=false sends no force element, while force=false with
            // forceSpecified=true sends force as false.
            object[] results = this.Invoke("ImportLibraryMedia_Task", new object[] {
                        _this,
                        url,
                        sslThumbprint,
                        headers,
                        dstDc,
                        dstName,
                        force,
                        forceSpecified});
            // Returns the ManagedObjectReference deserialized from the returnval element of the
            // reply.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous signatures carry no XML attributes; serialization still follows
        /// ImportLibraryMedia_Task's metadata because the base class looks it up by the name
        /// string. All eight values, including forceSpecified, must be passed in the same order.
        /// </summary>
        public System.IAsyncResult BeginImportLibraryMedia_Task(ManagedObjectReference _this, string url, string sslThumbprint, KeyValue[] headers, ManagedObjectReference dstDc, string dstName, bool force, bool forceSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImportLibraryMedia_Task", new object[] {
                        _this,
                        url,
                        sslThumbprint,
                        headers,
                        dstDc,
                        dstName,
                        force,
                        forceSpecified}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginImportLibraryMedia_Task, rethrows any fault, and casts
        /// index 0 to the returned reference.
        /// </summary>
        public ManagedObjectReference EndImportLibraryMedia_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState; force and forceSpecified still have to be supplied as a pair.
        /// </summary>
        public void ImportLibraryMedia_TaskAsync(ManagedObjectReference _this, string url, string sslThumbprint, KeyValue[] headers, ManagedObjectReference dstDc, string dstName, bool force, bool forceSpecified) {
            this.ImportLibraryMedia_TaskAsync(_this, url, sslThumbprint, headers, dstDc, dstName, force, forceSpecified, null);
        }
        
        /// <summary>
        /// Event-based import: the reference arrives later in ImportLibraryMedia_TaskCompleted
        /// rather than as a return value.
        /// </summary>
        public void ImportLibraryMedia_TaskAsync(ManagedObjectReference _this, string url, string sslThumbprint, KeyValue[] headers, ManagedObjectReference dstDc, string dstName, bool force, bool forceSpecified, object userState) {
            // The delegate is created once per client instance and shared by every
            // ImportLibraryMedia_TaskAsync call.
            if ((this.ImportLibraryMedia_TaskOperationCompleted == null)) {
                this.ImportLibraryMedia_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportLibraryMedia_TaskOperationCompleted);
            }
            // Same eight-element layout as the blocking call, so the forceSpecified rule applies
            // here too.
            this.InvokeAsync("ImportLibraryMedia_Task", new object[] {
                        _this,
                        url,
                        sslThumbprint,
                        headers,
                        dstDc,
                        dstName,
                        force,
                        forceSpecified}, this.ImportLibraryMedia_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for ImportLibraryMedia_TaskAsync. It raises the completed event only when a
        /// handler is attached.
        /// </summary>
        private void OnImportLibraryMedia_TaskOperationCompleted(object arg) {
            if ((this.ImportLibraryMedia_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the full Results array to the typed event args, where the returned
                // reference sits at index 0.
                this.ImportLibraryMedia_TaskCompleted(this, new ImportLibraryMedia_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six wrapped parameters. metadata is written as one complex element, and headers as
        /// repeated headers elements like those in the import call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ExportMediaToLibrary_Task(ManagedObjectReference _this, ManagedObjectReference srcDc, string srcName, string libKey, ImageLibraryManagerMediaInfo metadata, [System.Xml.Serialization.XmlElementAttribute("headers")] KeyValue[] headers) {
            // The source datacenter and name come before libKey and metadata. The import call
            // reverses this, placing its destination datacenter and name after the url.
            object[] results = this.Invoke("ExportMediaToLibrary_Task", new object[] {
                        _this,
                        srcDc,
                        srcName,
                        libKey,
                        metadata,
                        headers});
            // Returns the reference taken from returnval, which is at index 0 of the results.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking export. It uses the same six values and order as the blocking call, plus
        /// callback and state.
        /// </summary>
        public System.IAsyncResult BeginExportMediaToLibrary_Task(ManagedObjectReference _this, ManagedObjectReference srcDc, string srcName, string libKey, ImageLibraryManagerMediaInfo metadata, KeyValue[] headers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExportMediaToLibrary_Task", new object[] {
                        _this,
                        srcDc,
                        srcName,
                        libKey,
                        metadata,
                        headers}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginExportMediaToLibrary_Task; a fault is rethrown here instead of being
        /// returned.
        /// </summary>
        public ManagedObjectReference EndExportMediaToLibrary_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState to the overload below.
        /// </summary>
        public void ExportMediaToLibrary_TaskAsync(ManagedObjectReference _this, ManagedObjectReference srcDc, string srcName, string libKey, ImageLibraryManagerMediaInfo metadata, KeyValue[] headers) {
            this.ExportMediaToLibrary_TaskAsync(_this, srcDc, srcName, libKey, metadata, headers, null);
        }
        
        /// <summary>
        /// Event-based export; the result is delivered through ExportMediaToLibrary_TaskCompleted.
        /// </summary>
        public void ExportMediaToLibrary_TaskAsync(ManagedObjectReference _this, ManagedObjectReference srcDc, string srcName, string libKey, ImageLibraryManagerMediaInfo metadata, KeyValue[] headers, object userState) {
            // Builds the completion delegate on the first call and keeps it for later ones.
            if ((this.ExportMediaToLibrary_TaskOperationCompleted == null)) {
                this.ExportMediaToLibrary_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportMediaToLibrary_TaskOperationCompleted);
            }
            this.InvokeAsync("ExportMediaToLibrary_Task", new object[] {
                        _this,
                        srcDc,
                        srcName,
                        libKey,
                        metadata,
                        headers}, this.ExportMediaToLibrary_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for ExportMediaToLibrary_TaskAsync; it does nothing when
        /// ExportMediaToLibrary_TaskCompleted has no handlers.
        /// </summary>
        private void OnExportMediaToLibrary_TaskOperationCompleted(object arg) {
            if ((this.ExportMediaToLibrary_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportMediaToLibrary_TaskCompleted(this, new ExportMediaToLibrary_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature and SOAPAction as ExportMediaToLibrary_Task. The server tells the two
        /// apart only by the wrapper element, which takes its name from the method, so the name
        /// string and the method name must change together.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PublishMediaToLibrary_Task(ManagedObjectReference _this, ManagedObjectReference srcDc, string srcName, string libKey, ImageLibraryManagerMediaInfo metadata, [System.Xml.Serialization.XmlElementAttribute("headers")] KeyValue[] headers) {
            // Same six-element argument layout as the export call, sent under the
            // PublishMediaToLibrary_Task name.
            object[] results = this.Invoke("PublishMediaToLibrary_Task", new object[] {
                        _this,
                        srcDc,
                        srcName,
                        libKey,
                        metadata,
                        headers});
            // The single reference returned by the server is read from index 0.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Begins the publish request without blocking; the name string must match the blocking
        /// method's name.
        /// </summary>
        public System.IAsyncResult BeginPublishMediaToLibrary_Task(ManagedObjectReference _this, ManagedObjectReference srcDc, string srcName, string libKey, ImageLibraryManagerMediaInfo metadata, KeyValue[] headers, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PublishMediaToLibrary_Task", new object[] {
                        _this,
                        srcDc,
                        srcName,
                        libKey,
                        metadata,
                        headers}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginPublishMediaToLibrary_Task and casts index 0; a fault is rethrown here.
        /// </summary>
        public ManagedObjectReference EndPublishMediaToLibrary_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState to the overload below.
        /// </summary>
        public void PublishMediaToLibrary_TaskAsync(ManagedObjectReference _this, ManagedObjectReference srcDc, string srcName, string libKey, ImageLibraryManagerMediaInfo metadata, KeyValue[] headers) {
            this.PublishMediaToLibrary_TaskAsync(_this, srcDc, srcName, libKey, metadata, headers, null);
        }
        
        /// <summary>
        /// Event-based publish, reported through PublishMediaToLibrary_TaskCompleted.
        /// </summary>
        public void PublishMediaToLibrary_TaskAsync(ManagedObjectReference _this, ManagedObjectReference srcDc, string srcName, string libKey, ImageLibraryManagerMediaInfo metadata, KeyValue[] headers, object userState) {
            // Lazily creates this operation's completion delegate, separate from the export
            // operation's delegate.
            if ((this.PublishMediaToLibrary_TaskOperationCompleted == null)) {
                this.PublishMediaToLibrary_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublishMediaToLibrary_TaskOperationCompleted);
            }
            this.InvokeAsync("PublishMediaToLibrary_Task", new object[] {
                        _this,
                        srcDc,
                        srcName,
                        libKey,
                        metadata,
                        headers}, this.PublishMediaToLibrary_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for PublishMediaToLibrary_TaskAsync; without subscribers, the result and any
        /// error are dropped.
        /// </summary>
        private void OnPublishMediaToLibrary_TaskOperationCompleted(object arg) {
            if ((this.PublishMediaToLibrary_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PublishMediaToLibrary_TaskCompleted(this, new PublishMediaToLibrary_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// statsSet is sent as repeated statsSet elements. The response's returnval elements are
        /// deserialized into an InternalStatsValue array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public InternalStatsValue[] InternalQueryLatestVmStats(ManagedObjectReference _this, ManagedObjectReference vm, [System.Xml.Serialization.XmlElementAttribute("statsSet")] string[] statsSet) {
            // Three-element request: the target object, the VM reference, and the names in
            // statsSet.
            object[] results = this.Invoke("InternalQueryLatestVmStats", new object[] {
                        _this,
                        vm,
                        statsSet});
            // Index 0 holds the whole array, not its first item, so the cast is to
            // InternalStatsValue[].
            return ((InternalStatsValue[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking stats query with the same three values in signature order.
        /// </summary>
        public System.IAsyncResult BeginInternalQueryLatestVmStats(ManagedObjectReference _this, ManagedObjectReference vm, string[] statsSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InternalQueryLatestVmStats", new object[] {
                        _this,
                        vm,
                        statsSet}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginInternalQueryLatestVmStats and casts index 0 to the same array type as
        /// the blocking call.
        /// </summary>
        public InternalStatsValue[] EndInternalQueryLatestVmStats(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InternalStatsValue[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState to the overload below.
        /// </summary>
        public void InternalQueryLatestVmStatsAsync(ManagedObjectReference _this, ManagedObjectReference vm, string[] statsSet) {
            this.InternalQueryLatestVmStatsAsync(_this, vm, statsSet, null);
        }
        
        /// <summary>
        /// Event-based stats query; the array arrives through InternalQueryLatestVmStatsCompleted.
        /// </summary>
        public void InternalQueryLatestVmStatsAsync(ManagedObjectReference _this, ManagedObjectReference vm, string[] statsSet, object userState) {
            // The delegate is created on first use and reused for every later call.
            if ((this.InternalQueryLatestVmStatsOperationCompleted == null)) {
                this.InternalQueryLatestVmStatsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInternalQueryLatestVmStatsOperationCompleted);
            }
            this.InvokeAsync("InternalQueryLatestVmStats", new object[] {
                        _this,
                        vm,
                        statsSet}, this.InternalQueryLatestVmStatsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for InternalQueryLatestVmStatsAsync; it raises the event only when a handler is
        /// attached.
        /// </summary>
        private void OnInternalQueryLatestVmStatsOperationCompleted(object arg) {
            if ((this.InternalQueryLatestVmStatsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array on, with the stats array at index 0, so the handler can
                // read the returned values.
                this.InternalQueryLatestVmStatsCompleted(this, new InternalQueryLatestVmStatsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// vibUrl comes before compRes here, but Upgrade takes the filter id and compRes first and
        /// vibUrl last.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference InstallIoFilter_Task(ManagedObjectReference _this, string vibUrl, ManagedObjectReference compRes) {
            // Three-element request in signature order: target, vibUrl, compRes.
            object[] results = this.Invoke("InstallIoFilter_Task", new object[] {
                        _this,
                        vibUrl,
                        compRes});
            // Returns the ManagedObjectReference sent back in returnval.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking install; callback and asyncState behave as in the other Begin methods.
        /// </summary>
        public System.IAsyncResult BeginInstallIoFilter_Task(ManagedObjectReference _this, string vibUrl, ManagedObjectReference compRes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InstallIoFilter_Task", new object[] {
                        _this,
                        vibUrl,
                        compRes}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginInstallIoFilter_Task, rethrowing any fault, and casts index 0.
        /// </summary>
        public ManagedObjectReference EndInstallIoFilter_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState to the overload below.
        /// </summary>
        public void InstallIoFilter_TaskAsync(ManagedObjectReference _this, string vibUrl, ManagedObjectReference compRes) {
            this.InstallIoFilter_TaskAsync(_this, vibUrl, compRes, null);
        }
        
        /// <summary>
        /// Event-based install; the reference arrives through InstallIoFilter_TaskCompleted.
        /// </summary>
        public void InstallIoFilter_TaskAsync(ManagedObjectReference _this, string vibUrl, ManagedObjectReference compRes, object userState) {
            // Caches the completion delegate for all later InstallIoFilter_TaskAsync calls.
            if ((this.InstallIoFilter_TaskOperationCompleted == null)) {
                this.InstallIoFilter_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInstallIoFilter_TaskOperationCompleted);
            }
            this.InvokeAsync("InstallIoFilter_Task", new object[] {
                        _this,
                        vibUrl,
                        compRes}, this.InstallIoFilter_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for InstallIoFilter_TaskAsync; it does nothing without subscribers.
        /// </summary>
        private void OnInstallIoFilter_TaskOperationCompleted(object arg) {
            if ((this.InstallIoFilter_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InstallIoFilter_TaskCompleted(this, new InstallIoFilter_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a filterId in the place where Install takes a vibUrl. Both parameters are strings,
        /// so a mix-up would not be caught when the code compiles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UninstallIoFilter_Task(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes) {
            // Sends target, filterId and compRes in that order.
            object[] results = this.Invoke("UninstallIoFilter_Task", new object[] {
                        _this,
                        filterId,
                        compRes});
            // Returns the reference found at index 0 of the reply.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking uninstall with the same three values.
        /// </summary>
        public System.IAsyncResult BeginUninstallIoFilter_Task(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UninstallIoFilter_Task", new object[] {
                        _this,
                        filterId,
                        compRes}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginUninstallIoFilter_Task; a server fault surfaces here as an exception.
        /// </summary>
        public ManagedObjectReference EndUninstallIoFilter_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState to the overload below.
        /// </summary>
        public void UninstallIoFilter_TaskAsync(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes) {
            this.UninstallIoFilter_TaskAsync(_this, filterId, compRes, null);
        }
        
        /// <summary>
        /// Event-based uninstall, reported through UninstallIoFilter_TaskCompleted.
        /// </summary>
        public void UninstallIoFilter_TaskAsync(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes, object userState) {
            // Builds the delegate once and keeps it in the field for reuse.
            if ((this.UninstallIoFilter_TaskOperationCompleted == null)) {
                this.UninstallIoFilter_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUninstallIoFilter_TaskOperationCompleted);
            }
            this.InvokeAsync("UninstallIoFilter_Task", new object[] {
                        _this,
                        filterId,
                        compRes}, this.UninstallIoFilter_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for UninstallIoFilter_TaskAsync; it forwards the results only when a handler is
        /// attached.
        /// </summary>
        private void OnUninstallIoFilter_TaskOperationCompleted(object arg) {
            if ((this.UninstallIoFilter_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UninstallIoFilter_TaskCompleted(this, new UninstallIoFilter_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only four-parameter filter call; vibUrl is last, after filterId and compRes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference UpgradeIoFilter_Task(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes, string vibUrl) {
            // The array order here is filterId, compRes, vibUrl, which differs from
            // InstallIoFilter_Task's vibUrl, compRes.
            object[] results = this.Invoke("UpgradeIoFilter_Task", new object[] {
                        _this,
                        filterId,
                        compRes,
                        vibUrl});
            // Returns the reference from index 0 of the reply.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking upgrade; the values must keep the blocking method's order.
        /// </summary>
        public System.IAsyncResult BeginUpgradeIoFilter_Task(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes, string vibUrl, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpgradeIoFilter_Task", new object[] {
                        _this,
                        filterId,
                        compRes,
                        vibUrl}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginUpgradeIoFilter_Task and casts index 0; any fault is rethrown here.
        /// </summary>
        public ManagedObjectReference EndUpgradeIoFilter_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState to the overload below.
        /// </summary>
        public void UpgradeIoFilter_TaskAsync(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes, string vibUrl) {
            this.UpgradeIoFilter_TaskAsync(_this, filterId, compRes, vibUrl, null);
        }
        
        /// <summary>
        /// Event-based upgrade, reported through UpgradeIoFilter_TaskCompleted.
        /// </summary>
        public void UpgradeIoFilter_TaskAsync(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes, string vibUrl, object userState) {
            // Lazily creates and caches this operation's completion delegate.
            if ((this.UpgradeIoFilter_TaskOperationCompleted == null)) {
                this.UpgradeIoFilter_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpgradeIoFilter_TaskOperationCompleted);
            }
            this.InvokeAsync("UpgradeIoFilter_Task", new object[] {
                        _this,
                        filterId,
                        compRes,
                        vibUrl}, this.UpgradeIoFilter_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for UpgradeIoFilter_TaskAsync; nothing happens when no handler is attached.
        /// </summary>
        private void OnUpgradeIoFilter_TaskOperationCompleted(object arg) {
            if ((this.UpgradeIoFilter_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpgradeIoFilter_TaskCompleted(this, new UpgradeIoFilter_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same parameters as UninstallIoFilter_Task but returns an
        /// IoFilterQueryIssueResult object directly instead of a ManagedObjectReference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public IoFilterQueryIssueResult QueryIoFilterIssues(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes) {
            // Sends target, filterId and compRes in signature order.
            object[] results = this.Invoke("QueryIoFilterIssues", new object[] {
                        _this,
                        filterId,
                        compRes});
            // The structured result is deserialized from returnval and read from index 0.
            return ((IoFilterQueryIssueResult)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the issue query.
        /// </summary>
        public System.IAsyncResult BeginQueryIoFilterIssues(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryIoFilterIssues", new object[] {
                        _this,
                        filterId,
                        compRes}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginQueryIoFilterIssues and casts index 0 to IoFilterQueryIssueResult.
        /// </summary>
        public IoFilterQueryIssueResult EndQueryIoFilterIssues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IoFilterQueryIssueResult)(results[0]));
        }
        
        /// <summary>
        /// Overload that passes a null userState to the overload below.
        /// </summary>
        public void QueryIoFilterIssuesAsync(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes) {
            this.QueryIoFilterIssuesAsync(_this, filterId, compRes, null);
        }
        
        /// <summary>
        /// Event-based issue query; the result object arrives through QueryIoFilterIssuesCompleted.
        /// </summary>
        public void QueryIoFilterIssuesAsync(ManagedObjectReference _this, string filterId, ManagedObjectReference compRes, object userState) {
            // Creates the completion delegate on the first call and reuses it afterwards.
            if ((this.QueryIoFilterIssuesOperationCompleted == null)) {
                this.QueryIoFilterIssuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryIoFilterIssuesOperationCompleted);
            }
            this.InvokeAsync("QueryIoFilterIssues", new object[] {
                        _this,
                        filterId,
                        compRes}, this.QueryIoFilterIssuesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for QueryIoFilterIssuesAsync; it passes Results, error, cancellation flag and
        /// userState to subscribers, if there are any.
        /// </summary>
        private void OnQueryIoFilterIssuesOperationCompleted(object arg) {
            if ((this.QueryIoFilterIssuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryIoFilterIssuesCompleted(this, new QueryIoFilterIssuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
