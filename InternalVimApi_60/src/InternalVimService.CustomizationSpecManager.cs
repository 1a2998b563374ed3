/*
 * Client-side SOAP proxy calls that send customization-spec, host-connection, multi-VM power-on,
 * datacenter and datastore requests to a server and hand back its replies. Each remote operation
 * is offered three ways: a blocking call built on Invoke, a Begin/End pair built on BeginInvoke
 * and EndInvoke, and event-based XxxAsync overloads built on InvokeAsync. The event-based results
 * travel through a private OnXxxOperationCompleted handler into the public XxxCompleted event.
 * Every variant of one operation passes the same operation-name string and the same argument
 * order, because the base class finds the blocking method by that name and reads its SOAP
 * attributes to build the message. No argument or result is transformed locally: arguments are
 * serialized as given, and results are cast from the reply array.
 */
namespace InternalVimApi_60 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Fixes the wire format for every variant of this operation: SOAPAction
        /// "urn:internalvim25/6.0", request and response elements in "urn:internalvim25", literal
        /// use and wrapped parameters. With wrapped parameters the body holds one element named
        /// after the operation, with one child per parameter, here _this and then name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCustomizationSpec(ManagedObjectReference _this, string name) {
            // The string must equal this method's own name, since the base class uses it to find
            // this method and its attribute. The array order must match the parameter list. No
            // reply value is read, but a server fault still surfaces as an exception thrown from
            // Invoke.
            this.Invoke("DeleteCustomizationSpec", new object[] {
                        _this,
                        name});
        }
        
        /// <summary>
        /// Sends the same request without blocking. The callback may be null, and asyncState comes
        /// back as the AsyncState of the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginDeleteCustomizationSpec(ManagedObjectReference _this, string name, System.AsyncCallback callback, object asyncState) {
            // Passes the blocking method's name, so the request is built from that method's
            // attribute metadata exactly as in the synchronous call.
            return this.BeginInvoke("DeleteCustomizationSpec", new object[] {
                        _this,
                        name}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginDeleteCustomizationSpec and blocks until the reply has
        /// arrived.
        /// </summary>
        public void EndDeleteCustomizationSpec(System.IAsyncResult asyncResult) {
            // A fault or transport error from the request is thrown here, not from the Begin call.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState, so completion handlers see null in UserState.
        /// </summary>
        public void DeleteCustomizationSpecAsync(ManagedObjectReference _this, string name) {
            this.DeleteCustomizationSpecAsync(_this, name, null);
        }
        
        /// <summary>
        /// Returns at once and reports the outcome through DeleteCustomizationSpecCompleted.
        /// userState is handed back in the event arguments so callers can tell concurrent calls
        /// apart.
        /// </summary>
        public void DeleteCustomizationSpecAsync(ManagedObjectReference _this, string name, object userState) {
            // The completion delegate is built on the first call on this instance and reused for
            // later calls of this operation.
            if ((this.DeleteCustomizationSpecOperationCompleted == null)) {
                this.DeleteCustomizationSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomizationSpecOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion handler
            // is posted back to it, for example the UI thread of a Windows Forms application.
            this.InvokeAsync("DeleteCustomizationSpec", new object[] {
                        _this,
                        name}, this.DeleteCustomizationSpecOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the library's completion notice into the public event. With no subscriber the
        /// outcome, including any error, is dropped silently.
        /// </summary>
        private void OnDeleteCustomizationSpecOperationCompleted(object arg) {
            if ((this.DeleteCustomizationSpecCompleted != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough because nothing is returned. Results is
                // discarded, and a handler must check Error itself, since no exception is thrown
                // on this path.
                this.DeleteCustomizationSpecCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wire settings; the wrapped request carries _this, name and newName in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DuplicateCustomizationSpec(ManagedObjectReference _this, string name, string newName) {
            // name and newName are both strings, so swapping them still compiles but sends each
            // value under the other's element name. The base class matches array entries to
            // parameters by position.
            this.Invoke("DuplicateCustomizationSpec", new object[] {
                        _this,
                        name,
                        newName});
        }
        
        /// <summary>
        /// Non-blocking start of the duplicate request; the reply is collected with
        /// EndDuplicateCustomizationSpec.
        /// </summary>
        public System.IAsyncResult BeginDuplicateCustomizationSpec(ManagedObjectReference _this, string name, string newName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DuplicateCustomizationSpec", new object[] {
                        _this,
                        name,
                        newName}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the duplicate request; there is no value to return.
        /// </summary>
        public void EndDuplicateCustomizationSpec(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DuplicateCustomizationSpecAsync(ManagedObjectReference _this, string name, string newName) {
            // Forwards with a null userState.
            this.DuplicateCustomizationSpecAsync(_this, name, newName, null);
        }
        
        public void DuplicateCustomizationSpecAsync(ManagedObjectReference _this, string name, string newName, object userState) {
            // Built once per instance, then reused by later duplicate calls.
            if ((this.DuplicateCustomizationSpecOperationCompleted == null)) {
                this.DuplicateCustomizationSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDuplicateCustomizationSpecOperationCompleted);
            }
            // Same three values in the same order as the blocking call.
            this.InvokeAsync("DuplicateCustomizationSpec", new object[] {
                        _this,
                        name,
                        newName}, this.DuplicateCustomizationSpecOperationCompleted, userState);
        }
        
        private void OnDuplicateCustomizationSpecOperationCompleted(object arg) {
            if ((this.DuplicateCustomizationSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on only Error, Cancelled and UserState, since the operation returns
                // nothing.
                this.DuplicateCustomizationSpecCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameCustomizationSpec(ManagedObjectReference _this, string name, string newName) {
            // The argument layout matches DuplicateCustomizationSpec; only this operation-name
            // string tells the server which action to run.
            this.Invoke("RenameCustomizationSpec", new object[] {
                        _this,
                        name,
                        newName});
        }
        
        /// <summary>
        /// The callback and asyncState go to the base class unchanged; newName must stay third in
        /// the array.
        /// </summary>
        public System.IAsyncResult BeginRenameCustomizationSpec(ManagedObjectReference _this, string name, string newName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RenameCustomizationSpec", new object[] {
                        _this,
                        name,
                        newName}, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault from the rename is thrown here.
        /// </summary>
        public void EndRenameCustomizationSpec(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RenameCustomizationSpecAsync(ManagedObjectReference _this, string name, string newName) {
            // Forwards with a null userState.
            this.RenameCustomizationSpecAsync(_this, name, newName, null);
        }
        
        public void RenameCustomizationSpecAsync(ManagedObjectReference _this, string name, string newName, object userState) {
            // The delegate is created lazily and shared by every rename call on this instance.
            if ((this.RenameCustomizationSpecOperationCompleted == null)) {
                this.RenameCustomizationSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameCustomizationSpecOperationCompleted);
            }
            // Same operation name as the blocking call, so the same attribute metadata shapes the
            // message.
            this.InvokeAsync("RenameCustomizationSpec", new object[] {
                        _this,
                        name,
                        newName}, this.RenameCustomizationSpecOperationCompleted, userState);
        }
        
        private void OnRenameCustomizationSpecOperationCompleted(object arg) {
            if ((this.RenameCustomizationSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome without results, since rename returns nothing.
                this.RenameCustomizationSpecCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the reply's result element returnval, which the deserializer
        /// must find for results[0] to be filled.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string CustomizationSpecItemToXml(ManagedObjectReference _this, CustomizationSpecItem item) {
            // The server, not this client, produces the XML text: item is serialized into the
            // request and the string comes back in the reply.
            object[] results = this.Invoke("CustomizationSpecItemToXml", new object[] {
                        _this,
                        item});
            // With no out or ref parameters the reply array has a single entry, the return value
            // at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; the string is read later through EndCustomizationSpecItemToXml.
        /// </summary>
        public System.IAsyncResult BeginCustomizationSpecItemToXml(ManagedObjectReference _this, CustomizationSpecItem item, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CustomizationSpecItemToXml", new object[] {
                        _this,
                        item}, callback, asyncState);
        }
        
        public string EndCustomizationSpecItemToXml(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same reply array as Invoke, and faults are thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // If asyncResult came from another operation's Begin method, this cast would fail.
            return ((string)(results[0]));
        }
        
        public void CustomizationSpecItemToXmlAsync(ManagedObjectReference _this, CustomizationSpecItem item) {
            // Forwards with a null userState.
            this.CustomizationSpecItemToXmlAsync(_this, item, null);
        }
        
        public void CustomizationSpecItemToXmlAsync(ManagedObjectReference _this, CustomizationSpecItem item, object userState) {
            if ((this.CustomizationSpecItemToXmlOperationCompleted == null)) {
                // Created on first use and kept for later conversions.
                this.CustomizationSpecItemToXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomizationSpecItemToXmlOperationCompleted);
            }
            this.InvokeAsync("CustomizationSpecItemToXml", new object[] {
                        _this,
                        item}, this.CustomizationSpecItemToXmlOperationCompleted, userState);
        }
        
        private void OnCustomizationSpecItemToXmlOperationCompleted(object arg) {
            if ((this.CustomizationSpecItemToXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes invokeArgs.Results into
                // CustomizationSpecItemToXmlCompletedEventArgs, so a handler can read the returned
                // string.
                this.CustomizationSpecItemToXmlCompleted(this, new CustomizationSpecItemToXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public CustomizationSpecItem XmlToCustomizationSpecItem(ManagedObjectReference _this, string specItemXml) {
            object[] results = this.Invoke("XmlToCustomizationSpecItem", new object[] {
                        _this,
                        specItemXml});
            // A missing reply value gives null here, because casting null to a reference type
            // succeeds.
            return ((CustomizationSpecItem)(results[0]));
        }
        
        public System.IAsyncResult BeginXmlToCustomizationSpecItem(ManagedObjectReference _this, string specItemXml, System.AsyncCallback callback, object asyncState) {
            // Starts the conversion without blocking, using the same name and argument order.
            return this.BeginInvoke("XmlToCustomizationSpecItem", new object[] {
                        _this,
                        specItemXml}, callback, asyncState);
        }
        
        public CustomizationSpecItem EndXmlToCustomizationSpecItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking call, applied to the array from EndInvoke.
            return ((CustomizationSpecItem)(results[0]));
        }
        
        public void XmlToCustomizationSpecItemAsync(ManagedObjectReference _this, string specItemXml) {
            // Forwards with a null userState.
            this.XmlToCustomizationSpecItemAsync(_this, specItemXml, null);
        }
        
        public void XmlToCustomizationSpecItemAsync(ManagedObjectReference _this, string specItemXml, object userState) {
            if ((this.XmlToCustomizationSpecItemOperationCompleted == null)) {
                // The delegate is created once and reused.
                this.XmlToCustomizationSpecItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnXmlToCustomizationSpecItemOperationCompleted);
            }
            this.InvokeAsync("XmlToCustomizationSpecItem", new object[] {
                        _this,
                        specItemXml}, this.XmlToCustomizationSpecItemOperationCompleted, userState);
        }
        
        private void OnXmlToCustomizationSpecItemOperationCompleted(object arg) {
            if ((this.XmlToCustomizationSpecItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the results array, so the handler can reach
                // the returned item.
                this.XmlToCustomizationSpecItemCompleted(this, new XmlToCustomizationSpecItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckCustomizationResources(ManagedObjectReference _this, string guestOs) {
            // The outcome is visible only as success or an exception, since nothing is returned.
            this.Invoke("CheckCustomizationResources", new object[] {
                        _this,
                        guestOs});
        }
        
        public System.IAsyncResult BeginCheckCustomizationResources(ManagedObjectReference _this, string guestOs, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; callback and asyncState go to the base class unchanged.
            return this.BeginInvoke("CheckCustomizationResources", new object[] {
                        _this,
                        guestOs}, callback, asyncState);
        }
        
        public void EndCheckCustomizationResources(System.IAsyncResult asyncResult) {
            // A failed check is thrown here as an exception.
            this.EndInvoke(asyncResult);
        }
        
        public void CheckCustomizationResourcesAsync(ManagedObjectReference _this, string guestOs) {
            // Forwards with a null userState.
            this.CheckCustomizationResourcesAsync(_this, guestOs, null);
        }
        
        public void CheckCustomizationResourcesAsync(ManagedObjectReference _this, string guestOs, object userState) {
            // Lazy creation of the shared completion delegate.
            if ((this.CheckCustomizationResourcesOperationCompleted == null)) {
                this.CheckCustomizationResourcesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCustomizationResourcesOperationCompleted);
            }
            this.InvokeAsync("CheckCustomizationResources", new object[] {
                        _this,
                        guestOs}, this.CheckCustomizationResourcesOperationCompleted, userState);
        }
        
        private void OnCheckCustomizationResourcesOperationCompleted(object arg) {
            if ((this.CheckCustomizationResourcesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on no results, because the check returns nothing.
                this.CheckCustomizationResourcesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostConnectInfo QueryConnectionInfo(ManagedObjectReference _this, string hostname, int port, string username, string password, string sslThumbprint) {
            // port is an int boxed into the array. Reordering these entries would put values under
            // the wrong element names, because they are matched to parameters by position.
            object[] results = this.Invoke("QueryConnectionInfo", new object[] {
                        _this,
                        hostname,
                        port,
                        username,
                        password,
                        sslThumbprint});
            // The single reply entry is cast to HostConnectInfo.
            return ((HostConnectInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryConnectionInfo(ManagedObjectReference _this, string hostname, int port, string username, string password, string sslThumbprint, System.AsyncCallback callback, object asyncState) {
            // Builds the same six-entry array as the blocking call, then adds the callback and
            // asyncState.
            return this.BeginInvoke("QueryConnectionInfo", new object[] {
                        _this,
                        hostname,
                        port,
                        username,
                        password,
                        sslThumbprint}, callback, asyncState);
        }
        
        public HostConnectInfo EndQueryConnectionInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast after EndInvoke, which also rethrows any fault.
            return ((HostConnectInfo)(results[0]));
        }
        
        public void QueryConnectionInfoAsync(ManagedObjectReference _this, string hostname, int port, string username, string password, string sslThumbprint) {
            // Forwards all connection values unchanged with a null userState.
            this.QueryConnectionInfoAsync(_this, hostname, port, username, password, sslThumbprint, null);
        }
        
        public void QueryConnectionInfoAsync(ManagedObjectReference _this, string hostname, int port, string username, string password, string sslThumbprint, object userState) {
            if ((this.QueryConnectionInfoOperationCompleted == null)) {
                // Created once per instance for this operation.
                this.QueryConnectionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryConnectionInfoOperationCompleted);
            }
            // Same six values in the same order as the blocking form.
            this.InvokeAsync("QueryConnectionInfo", new object[] {
                        _this,
                        hostname,
                        port,
                        username,
                        password,
                        sslThumbprint}, this.QueryConnectionInfoOperationCompleted, userState);
        }
        
        private void OnQueryConnectionInfoOperationCompleted(object arg) {
            if ((this.QueryConnectionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the reply array to QueryConnectionInfoCompletedEventArgs so the handler
                // can read the HostConnectInfo.
                this.QueryConnectionInfoCompleted(this, new QueryConnectionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostConnectInfo QueryConnectionInfoViaSpec(ManagedObjectReference _this, HostConnectSpec spec) {
            object[] results = this.Invoke("QueryConnectionInfoViaSpec", new object[] {
                        _this,
                        spec});
            // Cast of the only reply entry.
            return ((HostConnectInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryConnectionInfoViaSpec(ManagedObjectReference _this, HostConnectSpec spec, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form with the same two arguments.
            return this.BeginInvoke("QueryConnectionInfoViaSpec", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        public HostConnectInfo EndQueryConnectionInfoViaSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The fault, if any, is raised by EndInvoke before this cast.
            return ((HostConnectInfo)(results[0]));
        }
        
        public void QueryConnectionInfoViaSpecAsync(ManagedObjectReference _this, HostConnectSpec spec) {
            // Forwards with a null userState.
            this.QueryConnectionInfoViaSpecAsync(_this, spec, null);
        }
        
        public void QueryConnectionInfoViaSpecAsync(ManagedObjectReference _this, HostConnectSpec spec, object userState) {
            if ((this.QueryConnectionInfoViaSpecOperationCompleted == null)) {
                // Lazy delegate setup, shared by later calls.
                this.QueryConnectionInfoViaSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryConnectionInfoViaSpecOperationCompleted);
            }
            this.InvokeAsync("QueryConnectionInfoViaSpec", new object[] {
                        _this,
                        spec}, this.QueryConnectionInfoViaSpecOperationCompleted, userState);
        }
        
        private void OnQueryConnectionInfoViaSpecOperationCompleted(object arg) {
            if ((this.QueryConnectionInfoViaSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed event arguments carry the results array to the handler.
                this.QueryConnectionInfoViaSpecCompleted(this, new QueryConnectionInfoViaSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference PowerOnMultiVM_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("vm")] ManagedObjectReference[] vm, [System.Xml.Serialization.XmlElementAttribute("option")] OptionValue[] option) {
            // Both arrays go out as given; an empty or null array emits no elements of that name.
            object[] results = this.Invoke("PowerOnMultiVM_Task", new object[] {
                        _this,
                        vm,
                        option});
            // The reply carries one ManagedObjectReference, returned as is.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginPowerOnMultiVM_Task(ManagedObjectReference _this, ManagedObjectReference[] vm, OptionValue[] option, System.AsyncCallback callback, object asyncState) {
            // The Begin form must pass the same two arrays in the same order for the element names
            // to line up.
            return this.BeginInvoke("PowerOnMultiVM_Task", new object[] {
                        _this,
                        vm,
                        option}, callback, asyncState);
        }
        
        public ManagedObjectReference EndPowerOnMultiVM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Cast of the reference from the collected reply.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void PowerOnMultiVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, OptionValue[] option) {
            // Forwards with a null userState.
            this.PowerOnMultiVM_TaskAsync(_this, vm, option, null);
        }
        
        public void PowerOnMultiVM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, OptionValue[] option, object userState) {
            if ((this.PowerOnMultiVM_TaskOperationCompleted == null)) {
                // Created on the first asynchronous power-on call and then reused.
                this.PowerOnMultiVM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerOnMultiVM_TaskOperationCompleted);
            }
            this.InvokeAsync("PowerOnMultiVM_Task", new object[] {
                        _this,
                        vm,
                        option}, this.PowerOnMultiVM_TaskOperationCompleted, userState);
        }
        
        private void OnPowerOnMultiVM_TaskOperationCompleted(object arg) {
            if ((this.PowerOnMultiVM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed event arguments carry the results array, so the handler can read the
                // returned reference.
                this.PowerOnMultiVM_TaskCompleted(this, new PowerOnMultiVM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineConfigOptionDescriptor[] queryDatacenterConfigOptionDescriptor(ManagedObjectReference _this) {
            object[] results = this.Invoke("queryDatacenterConfigOptionDescriptor", new object[] {
                        _this});
            // The deserialized array is returned as is, with no copy or filtering.
            return ((VirtualMachineConfigOptionDescriptor[])(results[0]));
        }
        
        /// <summary>
        /// The Begin and End names keep the lowercase q after their prefixes.
        /// </summary>
        public System.IAsyncResult BeginqueryDatacenterConfigOptionDescriptor(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queryDatacenterConfigOptionDescriptor", new object[] {
                        _this}, callback, asyncState);
        }
        
        public VirtualMachineConfigOptionDescriptor[] EndqueryDatacenterConfigOptionDescriptor(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same array cast after EndInvoke.
            return ((VirtualMachineConfigOptionDescriptor[])(results[0]));
        }
        
        public void queryDatacenterConfigOptionDescriptorAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.queryDatacenterConfigOptionDescriptorAsync(_this, null);
        }
        
        public void queryDatacenterConfigOptionDescriptorAsync(ManagedObjectReference _this, object userState) {
            // The delegate is created lazily and reused.
            if ((this.queryDatacenterConfigOptionDescriptorOperationCompleted == null)) {
                this.queryDatacenterConfigOptionDescriptorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnqueryDatacenterConfigOptionDescriptorOperationCompleted);
            }
            this.InvokeAsync("queryDatacenterConfigOptionDescriptor", new object[] {
                        _this}, this.queryDatacenterConfigOptionDescriptorOperationCompleted, userState);
        }
        
        private void OnqueryDatacenterConfigOptionDescriptorOperationCompleted(object arg) {
            if ((this.queryDatacenterConfigOptionDescriptorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results array on so a handler can read the descriptors.
                this.queryDatacenterConfigOptionDescriptorCompleted(this, new queryDatacenterConfigOptionDescriptorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ReconfigureDatacenter_Task(ManagedObjectReference _this, DatacenterConfigSpec spec, bool modify) {
            // modify is boxed and written for either value, so false reaches the server as well as
            // true; spec goes through its own type mapping.
            object[] results = this.Invoke("ReconfigureDatacenter_Task", new object[] {
                        _this,
                        spec,
                        modify});
            // Returns the reference taken from the reply.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginReconfigureDatacenter_Task(ManagedObjectReference _this, DatacenterConfigSpec spec, bool modify, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form with the same three arguments in the same order.
            return this.BeginInvoke("ReconfigureDatacenter_Task", new object[] {
                        _this,
                        spec,
                        modify}, callback, asyncState);
        }
        
        public ManagedObjectReference EndReconfigureDatacenter_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The cast runs only after EndInvoke has returned without a fault.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ReconfigureDatacenter_TaskAsync(ManagedObjectReference _this, DatacenterConfigSpec spec, bool modify) {
            // Forwards with a null userState.
            this.ReconfigureDatacenter_TaskAsync(_this, spec, modify, null);
        }
        
        public void ReconfigureDatacenter_TaskAsync(ManagedObjectReference _this, DatacenterConfigSpec spec, bool modify, object userState) {
            if ((this.ReconfigureDatacenter_TaskOperationCompleted == null)) {
                // Lazy creation of the completion delegate for this operation.
                this.ReconfigureDatacenter_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureDatacenter_TaskOperationCompleted);
            }
            this.InvokeAsync("ReconfigureDatacenter_Task", new object[] {
                        _this,
                        spec,
                        modify}, this.ReconfigureDatacenter_TaskOperationCompleted, userState);
        }
        
        private void OnReconfigureDatacenter_TaskOperationCompleted(object arg) {
            if ((this.ReconfigureDatacenter_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the results array holding the returned
                // reference.
                this.ReconfigureDatacenter_TaskCompleted(this, new ReconfigureDatacenter_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshDatastore(ManagedObjectReference _this) {
            // Nothing is returned, and failures surface as exceptions.
            this.Invoke("RefreshDatastore", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginRefreshDatastore(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Starts the refresh without blocking.
            return this.BeginInvoke("RefreshDatastore", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndRefreshDatastore(System.IAsyncResult asyncResult) {
            // Waits for the refresh reply and rethrows any fault.
            this.EndInvoke(asyncResult);
        }
        
        public void RefreshDatastoreAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.RefreshDatastoreAsync(_this, null);
        }
        
        public void RefreshDatastoreAsync(ManagedObjectReference _this, object userState) {
            if ((this.RefreshDatastoreOperationCompleted == null)) {
                // Created once per instance, then reused for later refresh calls.
                this.RefreshDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshDatastoreOperationCompleted);
            }
            this.InvokeAsync("RefreshDatastore", new object[] {
                        _this}, this.RefreshDatastoreOperationCompleted, userState);
        }
        
        private void OnRefreshDatastoreOperationCompleted(object arg) {
            if ((this.RefreshDatastoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports only error, cancellation and userState, since the refresh returns
                // nothing.
                this.RefreshDatastoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RefreshDatastoreStorageInfo(ManagedObjectReference _this) {
            // The operation-name string here is the only difference from the RefreshDatastore
            // request.
            this.Invoke("RefreshDatastoreStorageInfo", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginRefreshDatastoreStorageInfo(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; pair it with EndRefreshDatastoreStorageInfo.
            return this.BeginInvoke("RefreshDatastoreStorageInfo", new object[] {
                        _this}, callback, asyncState);
        }
        
        public void EndRefreshDatastoreStorageInfo(System.IAsyncResult asyncResult) {
            // Any fault from the storage-info refresh is thrown here.
            this.EndInvoke(asyncResult);
        }
        
        public void RefreshDatastoreStorageInfoAsync(ManagedObjectReference _this) {
            // Forwards with a null userState.
            this.RefreshDatastoreStorageInfoAsync(_this, null);
        }
        
        public void RefreshDatastoreStorageInfoAsync(ManagedObjectReference _this, object userState) {
            if ((this.RefreshDatastoreStorageInfoOperationCompleted == null)) {
                // The completion delegate is built lazily and reused.
                this.RefreshDatastoreStorageInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshDatastoreStorageInfoOperationCompleted);
            }
            // Same operation name as the blocking form, so the same attribute drives
            // serialization.
            this.InvokeAsync("RefreshDatastoreStorageInfo", new object[] {
                        _this}, this.RefreshDatastoreStorageInfoOperationCompleted, userState);
        }
        
        private void OnRefreshDatastoreStorageInfoOperationCompleted(object arg) {
            if ((this.RefreshDatastoreStorageInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on no results, because this refresh returns nothing either.
                this.RefreshDatastoreStorageInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
