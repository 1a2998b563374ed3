/*
 * Wraps session-related SOAP operations as methods on a SoapHttpClientProtocol proxy, each sent to
 * the server object named by its `_this` reference. Every operation is exposed four ways: a
 * blocking call through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, an event-based
 * XxxAsync overload pair through InvokeAsync, and a private handler that turns the framework's
 * InvokeCompletedEventArgs into the operation's Completed event. Arguments travel as an object
 * array whose order must match the method's parameter list. Replies come back as an object array
 * whose first slot holds the return value. The only state touched per operation is one lazily
 * created SendOrPostCallback field and one event.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml;

namespace InternalVimApi_60 {
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute sets the SOAPAction to urn:internalvim25/6.0, as every operation below
        /// does, and puts the request and response wrapper elements in urn:internalvim25. Literal,
        /// wrapped encoding means the body is one RetrieveProductComponents element holding one
        /// child per parameter. The return attribute makes the serializer read the result from
        /// returnval elements inside the response wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ProductComponentInfo[] RetrieveProductComponents(ManagedObjectReference _this) {
            // Invoke blocks until the reply arrives, and a SOAP fault surfaces here as an
            // exception rather than as a result. The string must equal this method's name, because
            // the base class uses it to find the method's SOAP metadata; renaming one without the
            // other breaks the call.
            object[] results = this.Invoke("RetrieveProductComponents", new object[] {
                        _this});
            // results[0] holds the deserialized returnval content. A null slot passes through the
            // cast as null, so callers should not assume a non-null array.
            return ((ProductComponentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult that must later go
        /// to EndRetrieveProductComponents. The callback runs when the reply or an error arrives,
        /// and asyncState is handed back unchanged through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginRetrieveProductComponents(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetrieveProductComponents", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call is still running and rethrows any transport error or SOAP
        /// fault raised by it, so failures of the Begin half appear here. Pass only an IAsyncResult
        /// obtained from BeginRetrieveProductComponents.
        /// </summary>
        public ProductComponentInfo[] EndRetrieveProductComponents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductComponentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based call with a null userState; the outcome arrives only through
        /// RetrieveProductComponentsCompleted.
        /// </summary>
        public void RetrieveProductComponentsAsync(ManagedObjectReference _this) {
            this.RetrieveProductComponentsAsync(_this, null);
        }
        
        /// <summary>
        /// userState comes back in the completion event args, which lets a caller running several
        /// calls at once tell the replies apart. The base class also uses it as the key for
        /// CancelAsync.
        /// </summary>
        public void RetrieveProductComponentsAsync(ManagedObjectReference _this, object userState) {
            // The callback delegate is built on the first call and cached in the field, so later
            // calls reuse one delegate instead of allocating a new one each time.
            if ((this.RetrieveProductComponentsOperationCompleted == null)) {
                this.RetrieveProductComponentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveProductComponentsOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, the base class posts the cached
            // callback through the synchronization context captured when the call started, so a
            // call begun on a UI thread completes back on that thread.
            this.InvokeAsync("RetrieveProductComponents", new object[] {
                        _this}, this.RetrieveProductComponentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each event-based RetrieveProductComponents call after it ends, whether it
        /// succeeded, failed or was cancelled; arg is the InvokeCompletedEventArgs the base class
        /// hands to the SendOrPostCallback.
        /// </summary>
        private void OnRetrieveProductComponentsOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error, since nothing else
            // observes it.
            if ((this.RetrieveProductComponentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args, so
                // subscribers read the array from there instead of casting the raw object array.
                this.RetrieveProductComponentsCompleted(this, new RetrieveProductComponentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement attribute on location writes each array item as its own location element
        /// directly inside the request wrapper, with no enclosing array element. A null or empty
        /// array therefore sends no location elements at all; for example, two items produce two
        /// sibling location elements after serviceName.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ServiceManagerServiceInfo[] QueryServiceList(ManagedObjectReference _this, string serviceName, [System.Xml.Serialization.XmlElementAttribute("location")] string[] location) {
            // The order _this, serviceName, location must match the parameter order, since Invoke
            // pairs array slots with parameters by position. Swapping two string slots would still
            // compile but send each value under the other element name.
            object[] results = this.Invoke("QueryServiceList", new object[] {
                        _this,
                        serviceName,
                        location});
            return ((ServiceManagerServiceInfo[])(results[0]));
        }
        
        /// <summary>
        /// This form has no XmlElement attribute on location, yet the wire format still follows the
        /// synchronous method, because BeginInvoke looks up the serialization metadata by the name
        /// QueryServiceList.
        /// </summary>
        public System.IAsyncResult BeginQueryServiceList(ManagedObjectReference _this, string serviceName, string[] location, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryServiceList", new object[] {
                        _this,
                        serviceName,
                        location}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same array the synchronous form would. Exceptions from the request are
        /// rethrown here, not from BeginQueryServiceList.
        /// </summary>
        public ServiceManagerServiceInfo[] EndQueryServiceList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceManagerServiceInfo[])(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based query with a null userState; results arrive through
        /// QueryServiceListCompleted.
        /// </summary>
        public void QueryServiceListAsync(ManagedObjectReference _this, string serviceName, string[] location) {
            this.QueryServiceListAsync(_this, serviceName, location, null);
        }
        
        /// <summary>
        /// The three request values are packed in the order the synchronous method declares them,
        /// and the callback is cached on first use as in the other event-based starters.
        /// </summary>
        public void QueryServiceListAsync(ManagedObjectReference _this, string serviceName, string[] location, object userState) {
            if ((this.QueryServiceListOperationCompleted == null)) {
                this.QueryServiceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryServiceListOperationCompleted);
            }
            this.InvokeAsync("QueryServiceList", new object[] {
                        _this,
                        serviceName,
                        location}, this.QueryServiceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the reply as QueryServiceListCompletedEventArgs, which carries Results so
        /// subscribers can read the ServiceManagerServiceInfo array; nothing is raised when no
        /// handler is attached.
        /// </summary>
        private void OnQueryServiceListOperationCompleted(object arg) {
            if ((this.QueryServiceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryServiceListCompleted(this, new QueryServiceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute because the operation returns nothing; the reply is only
        /// checked for a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateServiceMessage(ManagedObjectReference _this, string message) {
            // The object array Invoke returns is discarded; success means simply that no exception
            // was thrown.
            this.Invoke("UpdateServiceMessage", new object[] {
                        _this,
                        message});
        }
        
        /// <summary>
        /// The message travels as the second child element of the request wrapper, after _this.
        /// </summary>
        public System.IAsyncResult BeginUpdateServiceMessage(ManagedObjectReference _this, string message, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateServiceMessage", new object[] {
                        _this,
                        message}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still needed for void operations: it completes the call and rethrows a
        /// fault that would otherwise go unseen.
        /// </summary>
        public void EndUpdateServiceMessage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateServiceMessageAsync(ManagedObjectReference _this, string message) {
            this.UpdateServiceMessageAsync(_this, message, null);
        }
        
        /// <summary>
        /// Passing a userState lets an UpdateServiceMessageCompleted subscriber match the
        /// completion to the request that caused it.
        /// </summary>
        public void UpdateServiceMessageAsync(ManagedObjectReference _this, string message, object userState) {
            if ((this.UpdateServiceMessageOperationCompleted == null)) {
                this.UpdateServiceMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceMessageOperationCompleted);
            }
            this.InvokeAsync("UpdateServiceMessage", new object[] {
                        _this,
                        message}, this.UpdateServiceMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// A void operation has no Results to forward, so this handler raises
        /// UpdateServiceMessageCompleted with the plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnUpdateServiceMessageOperationCompleted(object arg) {
            if ((this.UpdateServiceMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState reach subscribers; check Error before
                // treating the update as done.
                this.UpdateServiceMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only _this and locale are sent; no credential appears among the arguments, so whatever
        /// authenticates this login is not carried by this method's parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession LoginByToken(ManagedObjectReference _this, string locale) {
            // Invoke pairs _this and locale with the parameter list by position, producing _this
            // and locale child elements in the LoginByToken wrapper.
            object[] results = this.Invoke("LoginByToken", new object[] {
                        _this,
                        locale});
            // The UserSession comes from the returnval element; a null slot stays null after the
            // cast.
            return ((UserSession)(results[0]));
        }
        
        /// <summary>
        /// Same request as LoginByToken, started without blocking; hand the returned IAsyncResult
        /// to EndLoginByToken.
        /// </summary>
        public System.IAsyncResult BeginLoginByToken(ManagedObjectReference _this, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginByToken", new object[] {
                        _this,
                        locale}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a login fault raised by the server, so a rejected login shows up here as an
        /// exception rather than a null session.
        /// </summary>
        public UserSession EndLoginByToken(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSession)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState; subscribe to LoginByTokenCompleted before calling, or the outcome
        /// is lost.
        /// </summary>
        public void LoginByTokenAsync(ManagedObjectReference _this, string locale) {
            this.LoginByTokenAsync(_this, locale, null);
        }
        
        public void LoginByTokenAsync(ManagedObjectReference _this, string locale, object userState) {
            // The completion callback field is filled once and reused by every later
            // LoginByTokenAsync call on this proxy instance.
            if ((this.LoginByTokenOperationCompleted == null)) {
                this.LoginByTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginByTokenOperationCompleted);
            }
            this.InvokeAsync("LoginByToken", new object[] {
                        _this,
                        locale}, this.LoginByTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in LoginByTokenCompletedEventArgs so subscribers can read the
        /// UserSession, or the Error if the login failed.
        /// </summary>
        private void OnLoginByTokenOperationCompleted(object arg) {
            if ((this.LoginByTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginByTokenCompleted(this, new LoginByTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// userName, password and locale become separate child elements of the Login wrapper, in
        /// that order after _this, passed as given with no processing on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession Login(ManagedObjectReference _this, string userName, string password, string locale) {
            // The array order _this, userName, password, locale must stay aligned with the
            // parameter list; swapping the two string slots would send each value under the other
            // element name.
            object[] results = this.Invoke("Login", new object[] {
                        _this,
                        userName,
                        password,
                        locale});
            // A null slot passes through the cast, so a caller should check the returned
            // UserSession before using it.
            return ((UserSession)(results[0]));
        }
        
        /// <summary>
        /// Packs the same four values; with a null callback the caller must wait on the
        /// IAsyncResult, or call EndLogin, which blocks until done.
        /// </summary>
        public System.IAsyncResult BeginLogin(ManagedObjectReference _this, string userName, string password, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Login", new object[] {
                        _this,
                        userName,
                        password,
                        locale}, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault from the login request surfaces here as an exception.
        /// </summary>
        public UserSession EndLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSession)(results[0]));
        }
        
        /// <summary>
        /// Starts the login with a null userState; the session arrives through LoginCompleted.
        /// </summary>
        public void LoginAsync(ManagedObjectReference _this, string userName, string password, string locale) {
            this.LoginAsync(_this, userName, password, locale, null);
        }
        
        /// <summary>
        /// The cached LoginOperationCompleted delegate is created on the first event-based login
        /// and reused afterwards.
        /// </summary>
        public void LoginAsync(ManagedObjectReference _this, string userName, string password, string locale, object userState) {
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            this.InvokeAsync("Login", new object[] {
                        _this,
                        userName,
                        password,
                        locale}, this.LoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LoginCompleted with LoginCompletedEventArgs wrapping the raw results, error,
        /// cancellation flag and user state.
        /// </summary>
        private void OnLoginOperationCompleted(object arg) {
            if ((this.LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginCompleted(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// base64Token is sent as the text of a base64Token element exactly as given; no encoding
        /// or checking happens in this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession LoginBySSPI(ManagedObjectReference _this, string base64Token, string locale) {
            // Argument order _this, base64Token, locale mirrors the parameter list, which Invoke
            // relies on to name each element.
            object[] results = this.Invoke("LoginBySSPI", new object[] {
                        _this,
                        base64Token,
                        locale});
            return ((UserSession)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking; EndLoginBySSPI collects the session or the
        /// fault.
        /// </summary>
        public System.IAsyncResult BeginLoginBySSPI(ManagedObjectReference _this, string base64Token, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginBySSPI", new object[] {
                        _this,
                        base64Token,
                        locale}, callback, asyncState);
        }
        
        /// <summary>
        /// The UserSession is read from the first result slot, just as in the synchronous form.
        /// </summary>
        public UserSession EndLoginBySSPI(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSession)(results[0]));
        }
        
        public void LoginBySSPIAsync(ManagedObjectReference _this, string base64Token, string locale) {
            this.LoginBySSPIAsync(_this, base64Token, locale, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use and passes userState through to
        /// LoginBySSPICompleted.
        /// </summary>
        public void LoginBySSPIAsync(ManagedObjectReference _this, string base64Token, string locale, object userState) {
            if ((this.LoginBySSPIOperationCompleted == null)) {
                this.LoginBySSPIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginBySSPIOperationCompleted);
            }
            this.InvokeAsync("LoginBySSPI", new object[] {
                        _this,
                        base64Token,
                        locale}, this.LoginBySSPIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome as LoginBySSPICompletedEventArgs only when a handler is attached.
        /// </summary>
        private void OnLoginBySSPIOperationCompleted(object arg) {
            if ((this.LoginBySSPICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginBySSPICompleted(this, new LoginBySSPICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// As with LoginByToken, the body carries only _this and locale.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession LoginBySSLThumbprint(ManagedObjectReference _this, string locale) {
            // The call blocks until the server replies, and a fault becomes an exception here.
            object[] results = this.Invoke("LoginBySSLThumbprint", new object[] {
                        _this,
                        locale});
            return ((UserSession)(results[0]));
        }
        
        /// <summary>
        /// Hand the returned IAsyncResult to EndLoginBySSLThumbprint to get the session.
        /// </summary>
        public System.IAsyncResult BeginLoginBySSLThumbprint(ManagedObjectReference _this, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginBySSLThumbprint", new object[] {
                        _this,
                        locale}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any error from the request before the cast is reached.
        /// </summary>
        public UserSession EndLoginBySSLThumbprint(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSession)(results[0]));
        }
        
        public void LoginBySSLThumbprintAsync(ManagedObjectReference _this, string locale) {
            this.LoginBySSLThumbprintAsync(_this, locale, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other event-based starters; locale is the only value
        /// sent besides _this.
        /// </summary>
        public void LoginBySSLThumbprintAsync(ManagedObjectReference _this, string locale, object userState) {
            if ((this.LoginBySSLThumbprintOperationCompleted == null)) {
                this.LoginBySSLThumbprintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginBySSLThumbprintOperationCompleted);
            }
            this.InvokeAsync("LoginBySSLThumbprint", new object[] {
                        _this,
                        locale}, this.LoginBySSLThumbprintOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LoginBySSLThumbprintCompleted with typed args built from the
        /// InvokeCompletedEventArgs the base class passes in.
        /// </summary>
        private void OnLoginBySSLThumbprintOperationCompleted(object arg) {
            if ((this.LoginBySSLThumbprintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginBySSLThumbprintCompleted(this, new LoginBySSLThumbprintCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ticketData is the only value sent besides _this; unlike the other login forms here,
        /// there is no locale parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession LoginBySessionTicket(ManagedObjectReference _this, string ticketData) {
            // ticketData goes into a ticketData element unchanged.
            object[] results = this.Invoke("LoginBySessionTicket", new object[] {
                        _this,
                        ticketData});
            // The UserSession comes from returnval; a null slot stays null.
            return ((UserSession)(results[0]));
        }
        
        /// <summary>
        /// Starts the ticket login without blocking; pair it with EndLoginBySessionTicket.
        /// </summary>
        public System.IAsyncResult BeginLoginBySessionTicket(ManagedObjectReference _this, string ticketData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginBySessionTicket", new object[] {
                        _this,
                        ticketData}, callback, asyncState);
        }
        
        /// <summary>
        /// Any failure of the ticket login is rethrown here.
        /// </summary>
        public UserSession EndLoginBySessionTicket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserSession)(results[0]));
        }
        
        public void LoginBySessionTicketAsync(ManagedObjectReference _this, string ticketData) {
            this.LoginBySessionTicketAsync(_this, ticketData, null);
        }
        
        /// <summary>
        /// userState is carried through to LoginBySessionTicketCompleted unchanged.
        /// </summary>
        public void LoginBySessionTicketAsync(ManagedObjectReference _this, string ticketData, object userState) {
            if ((this.LoginBySessionTicketOperationCompleted == null)) {
                this.LoginBySessionTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginBySessionTicketOperationCompleted);
            }
            this.InvokeAsync("LoginBySessionTicket", new object[] {
                        _this,
                        ticketData}, this.LoginBySessionTicketOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers receive LoginBySessionTicketCompletedEventArgs built from the raw results;
        /// without a subscriber the outcome is dropped.
        /// </summary>
        private void OnLoginBySessionTicketOperationCompleted(object arg) {
            if ((this.LoginBySessionTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginBySessionTicketCompleted(this, new LoginBySessionTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a plain string read from returnval; serviceKey is sent as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AcquireSessionTicket(ManagedObjectReference _this, string serviceKey) {
            // The array carries _this and serviceKey in parameter order.
            object[] results = this.Invoke("AcquireSessionTicket", new object[] {
                        _this,
                        serviceKey});
            // The cast is to string; a null slot yields a null ticket rather than an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the ticket request without blocking; EndAcquireSessionTicket returns the string.
        /// </summary>
        public System.IAsyncResult BeginAcquireSessionTicket(ManagedObjectReference _this, string serviceKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquireSessionTicket", new object[] {
                        _this,
                        serviceKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Faults from the ticket request are rethrown by EndInvoke before the cast.
        /// </summary>
        public string EndAcquireSessionTicket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AcquireSessionTicketAsync(ManagedObjectReference _this, string serviceKey) {
            this.AcquireSessionTicketAsync(_this, serviceKey, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, as every event-based starter in this class
        /// does.
        /// </summary>
        public void AcquireSessionTicketAsync(ManagedObjectReference _this, string serviceKey, object userState) {
            if ((this.AcquireSessionTicketOperationCompleted == null)) {
                this.AcquireSessionTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireSessionTicketOperationCompleted);
            }
            this.InvokeAsync("AcquireSessionTicket", new object[] {
                        _this,
                        serviceKey}, this.AcquireSessionTicketOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AcquireSessionTicketCompleted with typed args so subscribers can read the ticket
        /// string from them.
        /// </summary>
        private void OnAcquireSessionTicketOperationCompleted(object arg) {
            if ((this.AcquireSessionTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquireSessionTicketCompleted(this, new AcquireSessionTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Logout returns nothing, so there is no return attribute; only _this is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logout(ManagedObjectReference _this) {
            // Success means no exception; the returned object array is ignored.
            this.Invoke("Logout", new object[] {
                        _this});
        }
        
        public System.IAsyncResult BeginLogout(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Logout", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the logout and rethrows any fault from it; without this call an error from
        /// BeginLogout is never seen.
        /// </summary>
        public void EndLogout(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void LogoutAsync(ManagedObjectReference _this) {
            this.LogoutAsync(_this, null);
        }
        
        /// <summary>
        /// The logout delegate is cached on first use and reused by later calls.
        /// </summary>
        public void LogoutAsync(ManagedObjectReference _this, object userState) {
            if ((this.LogoutOperationCompleted == null)) {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            this.InvokeAsync("Logout", new object[] {
                        _this}, this.LogoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an event-based logout ends, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnLogoutOperationCompleted(object arg) {
            if ((this.LogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Logout has no result, so subscribers get the plain AsyncCompletedEventArgs with
                // only Error, Cancelled and UserState.
                this.LogoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends userName after _this and reads a SessionManagerLocalTicket from returnval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public SessionManagerLocalTicket AcquireLocalTicket(ManagedObjectReference _this, string userName) {
            // Invoke pairs _this and userName with the parameter list by position.
            object[] results = this.Invoke("AcquireLocalTicket", new object[] {
                        _this,
                        userName});
            return ((SessionManagerLocalTicket)(results[0]));
        }
        
        public System.IAsyncResult BeginAcquireLocalTicket(ManagedObjectReference _this, string userName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquireLocalTicket", new object[] {
                        _this,
                        userName}, callback, asyncState);
        }
        
        /// <summary>
        /// The ticket object is taken from the first result slot after EndInvoke has rethrown any
        /// fault.
        /// </summary>
        public SessionManagerLocalTicket EndAcquireLocalTicket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SessionManagerLocalTicket)(results[0]));
        }
        
        public void AcquireLocalTicketAsync(ManagedObjectReference _this, string userName) {
            this.AcquireLocalTicketAsync(_this, userName, null);
        }
        
        /// <summary>
        /// Passes userState through to AcquireLocalTicketCompleted and caches the completion
        /// delegate on first use.
        /// </summary>
        public void AcquireLocalTicketAsync(ManagedObjectReference _this, string userName, object userState) {
            if ((this.AcquireLocalTicketOperationCompleted == null)) {
                this.AcquireLocalTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireLocalTicketOperationCompleted);
            }
            this.InvokeAsync("AcquireLocalTicket", new object[] {
                        _this,
                        userName}, this.AcquireLocalTicketOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome as AcquireLocalTicketCompletedEventArgs only when a handler is
        /// attached.
        /// </summary>
        private void OnAcquireLocalTicketOperationCompleted(object arg) {
            if ((this.AcquireLocalTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquireLocalTicketCompleted(this, new AcquireLocalTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// spec is written as one spec element whose children come from the XML serialization of
        /// SessionManagerServiceRequestSpec.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public SessionManagerGenericServiceTicket AcquireGenericServiceTicket(ManagedObjectReference _this, SessionManagerServiceRequestSpec spec) {
            // The request array holds _this and spec in parameter order.
            object[] results = this.Invoke("AcquireGenericServiceTicket", new object[] {
                        _this,
                        spec});
            return ((SessionManagerGenericServiceTicket)(results[0]));
        }
        
        public System.IAsyncResult BeginAcquireGenericServiceTicket(ManagedObjectReference _this, SessionManagerServiceRequestSpec spec, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AcquireGenericServiceTicket", new object[] {
                        _this,
                        spec}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any fault; otherwise the first slot is cast to
        /// SessionManagerGenericServiceTicket.
        /// </summary>
        public SessionManagerGenericServiceTicket EndAcquireGenericServiceTicket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SessionManagerGenericServiceTicket)(results[0]));
        }
        
        public void AcquireGenericServiceTicketAsync(ManagedObjectReference _this, SessionManagerServiceRequestSpec spec) {
            this.AcquireGenericServiceTicketAsync(_this, spec, null);
        }
        
        /// <summary>
        /// Starts the request without blocking and caches the completion delegate on first use.
        /// </summary>
        public void AcquireGenericServiceTicketAsync(ManagedObjectReference _this, SessionManagerServiceRequestSpec spec, object userState) {
            if ((this.AcquireGenericServiceTicketOperationCompleted == null)) {
                this.AcquireGenericServiceTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquireGenericServiceTicketOperationCompleted);
            }
            this.InvokeAsync("AcquireGenericServiceTicket", new object[] {
                        _this,
                        spec}, this.AcquireGenericServiceTicketOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AcquireGenericServiceTicketCompleted with typed args built from the raw results.
        /// </summary>
        private void OnAcquireGenericServiceTicketOperationCompleted(object arg) {
            if ((this.AcquireGenericServiceTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquireGenericServiceTicketCompleted(this, new AcquireGenericServiceTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The XmlElement attribute writes each id as its own sessionId element inside the wrapper,
        /// so one call can carry several ids; a null or empty array sends none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TerminateSession(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("sessionId")] string[] sessionId) {
            // No result is read; success means the call returned without an exception.
            this.Invoke("TerminateSession", new object[] {
                        _this,
                        sessionId});
        }
        
        /// <summary>
        /// The Begin form has no XmlElement attribute, but the ids are still serialized as repeated
        /// sessionId elements, because metadata is looked up by the name TerminateSession.
        /// </summary>
        public System.IAsyncResult BeginTerminateSession(ManagedObjectReference _this, string[] sessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TerminateSession", new object[] {
                        _this,
                        sessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows any fault raised while terminating the listed sessions.
        /// </summary>
        public void EndTerminateSession(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void TerminateSessionAsync(ManagedObjectReference _this, string[] sessionId) {
            this.TerminateSessionAsync(_this, sessionId, null);
        }
        
        /// <summary>
        /// The same ids array is packed after _this; userState is passed through to
        /// TerminateSessionCompleted.
        /// </summary>
        public void TerminateSessionAsync(ManagedObjectReference _this, string[] sessionId, object userState) {
            if ((this.TerminateSessionOperationCompleted == null)) {
                this.TerminateSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTerminateSessionOperationCompleted);
            }
            this.InvokeAsync("TerminateSession", new object[] {
                        _this,
                        sessionId}, this.TerminateSessionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per event-based TerminateSession call after it ends.
        /// </summary>
        private void OnTerminateSessionOperationCompleted(object arg) {
            if ((this.TerminateSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result exists, so subscribers get only Error, Cancelled and UserState.
                this.TerminateSessionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SetLocale returns nothing; locale is sent after _this as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetLocale(ManagedObjectReference _this, string locale) {
            // The returned object array is ignored; only an exception signals failure.
            this.Invoke("SetLocale", new object[] {
                        _this,
                        locale});
        }
        
        public System.IAsyncResult BeginSetLocale(ManagedObjectReference _this, string locale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetLocale", new object[] {
                        _this,
                        locale}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows any fault from it.
        /// </summary>
        public void EndSetLocale(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SetLocaleAsync(ManagedObjectReference _this, string locale) {
            this.SetLocaleAsync(_this, locale, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use and carries userState to SetLocaleCompleted.
        /// </summary>
        public void SetLocaleAsync(ManagedObjectReference _this, string locale, object userState) {
            if ((this.SetLocaleOperationCompleted == null)) {
                this.SetLocaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLocaleOperationCompleted);
            }
            this.InvokeAsync("SetLocale", new object[] {
                        _this,
                        locale}, this.SetLocaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no SetLocaleCompleted subscriber the outcome, including any error, is dropped.
        /// </summary>
        private void OnSetLocaleOperationCompleted(object arg) {
            if ((this.SetLocaleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other void operations, subscribers receive the plain
                // AsyncCompletedEventArgs.
                this.SetLocaleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
