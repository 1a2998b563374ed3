#pragma warning disable 1591

namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    using InternalVimApi_60;
    
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every operation in this class sends the same SOAPAction value, so the server can tell
        /// calls apart only by the body element. Wrapped style names that element after the method
        /// and puts it in the request namespace. Literal use writes the parameters as plain
        /// elements with no SOAP encoding type attributes, in the order they are declared.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession LoginExtensionBySubjectName(ManagedObjectReference _this, string extensionKey, string locale) {
            // The string passed to Invoke must match this method's own name. The base class looks
            // the method up by that name to read its SOAP attributes and parameter list, so
            // renaming the method alone breaks the call. The array must list the arguments in
            // declared order, with _this as the first child element.
            object[] results = this.Invoke("LoginExtensionBySubjectName", new object[] {
                        _this,
                        extensionKey,
                        locale});
            // Index 0 holds the deserialized returnval element. Later indexes would hold out or
            // ref parameters, and this operation has none.
            return ((UserSession)(results[0]));
        }
        
        /// <summary>
        /// The Begin/End pair starts the request and returns at once. Unlike the Async/Completed
        /// pattern, the callback is not marshalled back to the caller's synchronization context.
        /// </summary>
        public System.IAsyncResult BeginLoginExtensionBySubjectName(ManagedObjectReference _this, string extensionKey, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginExtensionBySubjectName", new object[] {
                        _this,
                        extensionKey,
                        locale}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult returned by the matching Begin call. A SOAP fault or transport
        /// error raised during the call is thrown here, not delivered to the callback.
        /// </summary>
        public UserSession EndLoginExtensionBySubjectName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSession)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards a null userState, so the completion event carries null as its
        /// UserState. Overlapping calls started this way cannot be told apart by their state.
        /// </summary>
        public void LoginExtensionBySubjectNameAsync(ManagedObjectReference _this, string extensionKey, string locale) {
            this.LoginExtensionBySubjectNameAsync(_this, extensionKey, locale, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as UserState in the completed event. It is also the value
        /// CancelAsync takes to cancel this particular call.
        /// </summary>
        public void LoginExtensionBySubjectNameAsync(ManagedObjectReference _this, string extensionKey, string locale, object userState) {
            // The delegate is created on the first asynchronous call and reused for every later
            // call of this operation, so one instance serves all pending calls.
            if ((this.LoginExtensionBySubjectNameOperationCompleted == null)) {
                this.LoginExtensionBySubjectNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginExtensionBySubjectNameOperationCompleted);
            }
            this.InvokeAsync("LoginExtensionBySubjectName", new object[] {
                        _this,
                        extensionKey,
                        locale}, this.LoginExtensionBySubjectNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs through the SendOrPostCallback, so it executes on the synchronization context
        /// captured when InvokeAsync was called. In a UI application that is the UI thread, and
        /// handlers may touch controls directly.
        /// </summary>
        private void OnLoginExtensionBySubjectNameOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, including any error, and nothing is
            // reported.
            if ((this.LoginExtensionBySubjectNameCompleted != null)) {
                // arg is the InvokeCompletedEventArgs built by the base class. Its Results is the
                // same array the synchronous call would return, so index 0 is again returnval.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginExtensionBySubjectNameCompleted(this, new LoginExtensionBySubjectNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession LoginExtensionByCertificate(ManagedObjectReference _this, string extensionKey, string locale) {
            object[] results = this.Invoke("LoginExtensionByCertificate", new object[] {
                        _this,
                        extensionKey,
                        locale});
            return ((UserSession)(results[0]));
        }
        
        public System.IAsyncResult BeginLoginExtensionByCertificate(ManagedObjectReference _this, string extensionKey, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginExtensionByCertificate", new object[] {
                        _this,
                        extensionKey,
                        locale}, callback, asyncState);
        }
        
        public UserSession EndLoginExtensionByCertificate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSession)(results[0]));
        }
        
        public void LoginExtensionByCertificateAsync(ManagedObjectReference _this, string extensionKey, string locale) {
            this.LoginExtensionByCertificateAsync(_this, extensionKey, locale, null);
        }
        
        public void LoginExtensionByCertificateAsync(ManagedObjectReference _this, string extensionKey, string locale, object userState) {
            if ((this.LoginExtensionByCertificateOperationCompleted == null)) {
                this.LoginExtensionByCertificateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginExtensionByCertificateOperationCompleted);
            }
            this.InvokeAsync("LoginExtensionByCertificate", new object[] {
                        _this,
                        extensionKey,
                        locale}, this.LoginExtensionByCertificateOperationCompleted, userState);
        }
        
        private void OnLoginExtensionByCertificateOperationCompleted(object arg) {
            if ((this.LoginExtensionByCertificateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginExtensionByCertificateCompleted(this, new LoginExtensionByCertificateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession ImpersonateUser(ManagedObjectReference _this, string userName, string locale) {
            // userName travels as the second child element and locale as the third. Swapping them
            // in the array would send each value under the other's element name.
            object[] results = this.Invoke("ImpersonateUser", new object[] {
                        _this,
                        userName,
                        locale});
            return ((UserSession)(results[0]));
        }
        
        public System.IAsyncResult BeginImpersonateUser(ManagedObjectReference _this, string userName, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImpersonateUser", new object[] {
                        _this,
                        userName,
                        locale}, callback, asyncState);
        }
        
        public UserSession EndImpersonateUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSession)(results[0]));
        }
        
        public void ImpersonateUserAsync(ManagedObjectReference _this, string userName, string locale) {
            this.ImpersonateUserAsync(_this, userName, locale, null);
        }
        
        public void ImpersonateUserAsync(ManagedObjectReference _this, string userName, string locale, object userState) {
            if ((this.ImpersonateUserOperationCompleted == null)) {
                this.ImpersonateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImpersonateUserOperationCompleted);
            }
            this.InvokeAsync("ImpersonateUser", new object[] {
                        _this,
                        userName,
                        locale}, this.ImpersonateUserOperationCompleted, userState);
        }
        
        private void OnImpersonateUserOperationCompleted(object arg) {
            if ((this.ImpersonateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImpersonateUserCompleted(this, new ImpersonateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool SessionIsActive(ManagedObjectReference _this, string sessionID, string userName) {
            // sessionID is sent before userName, matching the declared parameter order.
            object[] results = this.Invoke("SessionIsActive", new object[] {
                        _this,
                        sessionID,
                        userName});
            // This cast is an unboxing conversion. A null results[0] throws NullReferenceException
            // here instead of yielding false.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSessionIsActive(ManagedObjectReference _this, string sessionID, string userName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SessionIsActive", new object[] {
                        _this,
                        sessionID,
                        userName}, callback, asyncState);
        }
        
        public bool EndSessionIsActive(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same unboxing rule applies: a null result throws rather than reading as false.
            return ((bool)(results[0]));
        }
        
        public void SessionIsActiveAsync(ManagedObjectReference _this, string sessionID, string userName) {
            this.SessionIsActiveAsync(_this, sessionID, userName, null);
        }
        
        public void SessionIsActiveAsync(ManagedObjectReference _this, string sessionID, string userName, object userState) {
            if ((this.SessionIsActiveOperationCompleted == null)) {
                this.SessionIsActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSessionIsActiveOperationCompleted);
            }
            this.InvokeAsync("SessionIsActive", new object[] {
                        _this,
                        sessionID,
                        userName}, this.SessionIsActiveOperationCompleted, userState);
        }
        
        private void OnSessionIsActiveOperationCompleted(object arg) {
            if ((this.SessionIsActiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SessionIsActiveCompleted(this, new SessionIsActiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AcquireCloneTicket(ManagedObjectReference _this) {
            // Only _this is sent; the request element has a single child.
            object[] results = this.Invoke("AcquireCloneTicket", new object[] {
                        _this});
            // A string cast of a null result stays null and does not throw.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAcquireCloneTicket(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquireCloneTicket", new object[] {
                        _this}, callback, asyncState);
        }
        
        public string EndAcquireCloneTicket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AcquireCloneTicketAsync(ManagedObjectReference _this) {
            this.AcquireCloneTicketAsync(_this, null);
        }
        
        public void AcquireCloneTicketAsync(ManagedObjectReference _this, object userState) {
            if ((this.AcquireCloneTicketOperationCompleted == null)) {
                this.AcquireCloneTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireCloneTicketOperationCompleted);
            }
            this.InvokeAsync("AcquireCloneTicket", new object[] {
                        _this}, this.AcquireCloneTicketOperationCompleted, userState);
        }
        
        private void OnAcquireCloneTicketOperationCompleted(object arg) {
            if ((this.AcquireCloneTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquireCloneTicketCompleted(this, new AcquireCloneTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession CloneSession(ManagedObjectReference _this, string cloneTicket) {
            // cloneTicket is sent as the second child element, after _this.
            object[] results = this.Invoke("CloneSession", new object[] {
                        _this,
                        cloneTicket});
            return ((UserSession)(results[0]));
        }
        
        public System.IAsyncResult BeginCloneSession(ManagedObjectReference _this, string cloneTicket, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CloneSession", new object[] {
                        _this,
                        cloneTicket}, callback, asyncState);
        }
        
        public UserSession EndCloneSession(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSession)(results[0]));
        }
        
        public void CloneSessionAsync(ManagedObjectReference _this, string cloneTicket) {
            this.CloneSessionAsync(_this, cloneTicket, null);
        }
        
        public void CloneSessionAsync(ManagedObjectReference _this, string cloneTicket, object userState) {
            if ((this.CloneSessionOperationCompleted == null)) {
                this.CloneSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloneSessionOperationCompleted);
            }
            this.InvokeAsync("CloneSession", new object[] {
                        _this,
                        cloneTicket}, this.CloneSessionOperationCompleted, userState);
        }
        
        private void OnCloneSessionOperationCompleted(object arg) {
            if ((this.CloneSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CloneSessionCompleted(this, new CloneSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string ExecuteSimpleCommand(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("arguments")] string[] arguments) {
            object[] results = this.Invoke("ExecuteSimpleCommand", new object[] {
                        _this,
                        arguments});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This overload and the Async ones carry no XmlElement attribute on arguments. They still
        /// serialize the same way because the base class reads the metadata from the synchronous
        /// ExecuteSimpleCommand, which it finds by name.
        /// </summary>
        public System.IAsyncResult BeginExecuteSimpleCommand(ManagedObjectReference _this, string[] arguments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteSimpleCommand", new object[] {
                        _this,
                        arguments}, callback, asyncState);
        }
        
        public string EndExecuteSimpleCommand(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ExecuteSimpleCommandAsync(ManagedObjectReference _this, string[] arguments) {
            this.ExecuteSimpleCommandAsync(_this, arguments, null);
        }
        
        public void ExecuteSimpleCommandAsync(ManagedObjectReference _this, string[] arguments, object userState) {
            if ((this.ExecuteSimpleCommandOperationCompleted == null)) {
                this.ExecuteSimpleCommandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteSimpleCommandOperationCompleted);
            }
            this.InvokeAsync("ExecuteSimpleCommand", new object[] {
                        _this,
                        arguments}, this.ExecuteSimpleCommandOperationCompleted, userState);
        }
        
        private void OnExecuteSimpleCommandOperationCompleted(object arg) {
            if ((this.ExecuteSimpleCommandCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteSimpleCommandCompleted(this, new ExecuteSimpleCommandCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConfigureDatastoreIORM_Task(ManagedObjectReference _this, ManagedObjectReference datastore, StorageIORMConfigSpec spec) {
            // datastore and spec follow _this in this order. spec is serialized as a nested
            // element through its own XML serialization attributes.
            object[] results = this.Invoke("ConfigureDatastoreIORM_Task", new object[] {
                        _this,
                        datastore,
                        spec});
            // The operation returns only a reference, which is cast directly from the returnval
            // element.
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginConfigureDatastoreIORM_Task(ManagedObjectReference _this, ManagedObjectReference datastore, StorageIORMConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfigureDatastoreIORM_Task", new object[] {
                        _this,
                        datastore,
                        spec}, callback, asyncState);
        }
        
        public ManagedObjectReference EndConfigureDatastoreIORM_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ConfigureDatastoreIORM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference datastore, StorageIORMConfigSpec spec) {
            this.ConfigureDatastoreIORM_TaskAsync(_this, datastore, spec, null);
        }
        
        public void ConfigureDatastoreIORM_TaskAsync(ManagedObjectReference _this, ManagedObjectReference datastore, StorageIORMConfigSpec spec, object userState) {
            if ((this.ConfigureDatastoreIORM_TaskOperationCompleted == null)) {
                this.ConfigureDatastoreIORM_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureDatastoreIORM_TaskOperationCompleted);
            }
            this.InvokeAsync("ConfigureDatastoreIORM_Task", new object[] {
                        _this,
                        datastore,
                        spec}, this.ConfigureDatastoreIORM_TaskOperationCompleted, userState);
        }
        
        private void OnConfigureDatastoreIORM_TaskOperationCompleted(object arg) {
            if ((this.ConfigureDatastoreIORM_TaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfigureDatastoreIORM_TaskCompleted(this, new ConfigureDatastoreIORM_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute because the operation returns nothing. The response body is
        /// read only for faults.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfigureDatastoreIORMOnHost(ManagedObjectReference _this, ManagedObjectReference datastore, StorageIORMConfigSpec spec) {
            // The result array is not used; a fault still surfaces as an exception from Invoke.
            this.Invoke("ConfigureDatastoreIORMOnHost", new object[] {
                        _this,
                        datastore,
                        spec});
        }
        
        public System.IAsyncResult BeginConfigureDatastoreIORMOnHost(ManagedObjectReference _this, ManagedObjectReference datastore, StorageIORMConfigSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfigureDatastoreIORMOnHost", new object[] {
                        _this,
                        datastore,
                        spec}, callback, asyncState);
        }
        
        public void EndConfigureDatastoreIORMOnHost(System.IAsyncResult asyncResult) {
            // EndInvoke is still required even though no value comes back. It releases the call
            // and rethrows any fault raised by the server.
            this.EndInvoke(asyncResult);
        }
        
        public void ConfigureDatastoreIORMOnHostAsync(ManagedObjectReference _this, ManagedObjectReference datastore, StorageIORMConfigSpec spec) {
            this.ConfigureDatastoreIORMOnHostAsync(_this, datastore, spec, null);
        }
        
        public void ConfigureDatastoreIORMOnHostAsync(ManagedObjectReference _this, ManagedObjectReference datastore, StorageIORMConfigSpec spec, object userState) {
            if ((this.ConfigureDatastoreIORMOnHostOperationCompleted == null)) {
                this.ConfigureDatastoreIORMOnHostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureDatastoreIORMOnHostOperationCompleted);
            }
            this.InvokeAsync("ConfigureDatastoreIORMOnHost", new object[] {
                        _this,
                        datastore,
                        spec}, this.ConfigureDatastoreIORMOnHostOperationCompleted, userState);
        }
        
        private void OnConfigureDatastoreIORMOnHostOperationCompleted(object arg) {
            if ((this.ConfigureDatastoreIORMOnHostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // For this void operation the completion uses plain AsyncCompletedEventArgs with
                // no Results, so handlers can inspect only Error, Cancelled and UserState.
                this.ConfigureDatastoreIORMOnHostCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public StorageIORMConfigOption QueryIORMConfigOption(ManagedObjectReference _this, ManagedObjectReference host) {
            // host is the only argument after _this.
            object[] results = this.Invoke("QueryIORMConfigOption", new object[] {
                        _this,
                        host});
            return ((StorageIORMConfigOption)(results[0]));
        }
        
        public System.IAsyncResult BeginQueryIORMConfigOption(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryIORMConfigOption", new object[] {
                        _this,
                        host}, callback, asyncState);
        }
        
        public StorageIORMConfigOption EndQueryIORMConfigOption(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StorageIORMConfigOption)(results[0]));
        }
        
        public void QueryIORMConfigOptionAsync(ManagedObjectReference _this, ManagedObjectReference host) {
            this.QueryIORMConfigOptionAsync(_this, host, null);
        }
        
        public void QueryIORMConfigOptionAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
            if ((this.QueryIORMConfigOptionOperationCompleted == null)) {
                this.QueryIORMConfigOptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryIORMConfigOptionOperationCompleted);
            }
            this.InvokeAsync("QueryIORMConfigOption", new object[] {
                        _this,
                        host}, this.QueryIORMConfigOptionOperationCompleted, userState);
        }
        
        private void OnQueryIORMConfigOptionOperationCompleted(object arg) {
            if ((this.QueryIORMConfigOptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryIORMConfigOptionCompleted(this, new QueryIORMConfigOptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public StorageIORMDeviceModel GetStorageIORMDeviceModel(ManagedObjectReference _this, ManagedObjectReference datastore) {
            // datastore is the only argument after _this.
            object[] results = this.Invoke("GetStorageIORMDeviceModel", new object[] {
                        _this,
                        datastore});
            return ((StorageIORMDeviceModel)(results[0]));
        }
        
        public System.IAsyncResult BeginGetStorageIORMDeviceModel(ManagedObjectReference _this, ManagedObjectReference datastore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStorageIORMDeviceModel", new object[] {
                        _this,
                        datastore}, callback, asyncState);
        }
        
        public StorageIORMDeviceModel EndGetStorageIORMDeviceModel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StorageIORMDeviceModel)(results[0]));
        }
        
        public void GetStorageIORMDeviceModelAsync(ManagedObjectReference _this, ManagedObjectReference datastore) {
            this.GetStorageIORMDeviceModelAsync(_this, datastore, null);
        }
        
        public void GetStorageIORMDeviceModelAsync(ManagedObjectReference _this, ManagedObjectReference datastore, object userState) {
            if ((this.GetStorageIORMDeviceModelOperationCompleted == null)) {
                this.GetStorageIORMDeviceModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStorageIORMDeviceModelOperationCompleted);
            }
            this.InvokeAsync("GetStorageIORMDeviceModel", new object[] {
                        _this,
                        datastore}, this.GetStorageIORMDeviceModelOperationCompleted, userState);
        }
        
        private void OnGetStorageIORMDeviceModelOperationCompleted(object arg) {
            if ((this.GetStorageIORMDeviceModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStorageIORMDeviceModelCompleted(this, new GetStorageIORMDeviceModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public StoragePerformanceSummary[] QueryDatastorePerformanceSummary(ManagedObjectReference _this, ManagedObjectReference datastore) {
            object[] results = this.Invoke("QueryDatastorePerformanceSummary", new object[] {
                        _this,
                        datastore});
            // The returned array is cast as a whole, so every element is already typed as
            // StoragePerformanceSummary.
            return ((StoragePerformanceSummary[])(results[0]));
        }
        
        public System.IAsyncResult BeginQueryDatastorePerformanceSummary(ManagedObjectReference _this, ManagedObjectReference datastore, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryDatastorePerformanceSummary", new object[] {
                        _this,
                        datastore}, callback, asyncState);
        }
        
        public StoragePerformanceSummary[] EndQueryDatastorePerformanceSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StoragePerformanceSummary[])(results[0]));
        }
        
        public void QueryDatastorePerformanceSummaryAsync(ManagedObjectReference _this, ManagedObjectReference datastore) {
            this.QueryDatastorePerformanceSummaryAsync(_this, datastore, null);
        }
        
        public void QueryDatastorePerformanceSummaryAsync(ManagedObjectReference _this, ManagedObjectReference datastore, object userState) {
            if ((this.QueryDatastorePerformanceSummaryOperationCompleted == null)) {
                this.QueryDatastorePerformanceSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDatastorePerformanceSummaryOperationCompleted);
            }
            this.InvokeAsync("QueryDatastorePerformanceSummary", new object[] {
                        _this,
                        datastore}, this.QueryDatastorePerformanceSummaryOperationCompleted, userState);
        }
        
        private void OnQueryDatastorePerformanceSummaryOperationCompleted(object arg) {
            if ((this.QueryDatastorePerformanceSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryDatastorePerformanceSummaryCompleted(this, new QueryDatastorePerformanceSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ApplyStorageDrsRecommendationToPod_Task(ManagedObjectReference _this, ManagedObjectReference pod, string key) {
            // pod and key follow _this in this order; key goes on the wire as a plain string
            // element.
            object[] results = this.Invoke("ApplyStorageDrsRecommendationToPod_Task", new object[] {
                        _this,
                        pod,
                        key});
            return ((ManagedObjectReference)(results[0]));
        }
        
        public System.IAsyncResult BeginApplyStorageDrsRecommendationToPod_Task(ManagedObjectReference _this, ManagedObjectReference pod, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApplyStorageDrsRecommendationToPod_Task", new object[] {
                        _this,
                        pod,
                        key}, callback, asyncState);
        }
        
        public ManagedObjectReference EndApplyStorageDrsRecommendationToPod_Task(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        public void ApplyStorageDrsRecommendationToPod_TaskAsync(ManagedObjectReference _this, ManagedObjectReference pod, string key) {
            // This overload forwards with a null userState, the same as the other parameterless
            // overloads.
            this.ApplyStorageDrsRecommendationToPod_TaskAsync(_this, pod, key, null);
        }
    }
}

#pragma warning restore 1591
