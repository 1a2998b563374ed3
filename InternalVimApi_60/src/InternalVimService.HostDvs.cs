/*
 * Sends SOAP requests for the switch, port, portgroup, port-load and vwire-port operations named
 * in its method bodies, using the shared client class's invoke machinery. For most operations
 * here, a blocking method, a Begin/End pair and an event-based pair of overloads all send the same
 * operation name with the same argument array in the same order. The attributes on the blocking
 * method fix the SOAP action, namespaces and element names for all three forms, because the
 * framework finds that metadata by the operation name string. The event-based path keeps one
 * cached SendOrPostCallback per operation in a field and sends each completion through a private
 * handler that raises the matching Completed event. An End call needs the IAsyncResult returned by
 * the Begin call of the same operation.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace InternalVimApi_60 {
public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Finishes a vwire-port query started through BeginInvoke with the QueryVwirePort name.
    /// EndInvoke reads the response belonging to whichever call produced the handle, so the handle
    /// must come from that query and not from another operation.
    /// </summary>
    public VwirePort[] EndQueryVwirePort(System.IAsyncResult asyncResult) {
        // EndInvoke blocks until the response arrives if it has not yet. It rethrows any failure
        // of the call here, such as a SOAP fault or a transport error, rather than when the
        // request was started.
        object[] results = this.EndInvoke(asyncResult);
        // The return value sits in the first slot of the results array. A null entry passes
        // through the cast unchanged, so callers must be ready for a null array.
        return ((VwirePort[])(results[0]));
    }
    
    /// <summary>
    /// Convenience overload that passes a null userState. The completion event then carries no
    /// per-call token, so callers cannot tell concurrent queries apart in the handler.
    /// </summary>
    public void QueryVwirePortAsync(ManagedObjectReference _this, ManagedObjectReference network, ManagedObjectReference entity) {
        this.QueryVwirePortAsync(_this, network, entity, null);
    }
    
    /// <summary>
    /// Starts the query without blocking, and the ports arrive through QueryVwirePortCompleted
    /// rather than as a return value. userState comes back unchanged in the event arguments, and it
    /// is also the token that CancelAsync uses to cancel this call.
    /// </summary>
    public void QueryVwirePortAsync(ManagedObjectReference _this, ManagedObjectReference network, ManagedObjectReference entity, object userState) {
        // The delegate is built on first use and kept in the field, so later calls reuse the same
        // instance. It points at the private handler below, which turns the raw completion into
        // the public event.
        if ((this.QueryVwirePortOperationCompleted == null)) {
            this.QueryVwirePortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVwirePortOperationCompleted);
        }
        // The argument array must keep the order the service expects for this operation.
        // InvokeAsync posts the callback through the synchronization context captured when this
        // call is made, which is the UI thread in a typical forms application.
        this.InvokeAsync("QueryVwirePort", new object[] {
                    _this,
                    network,
                    entity}, this.QueryVwirePortOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs after the request finishes and re-raises the framework's InvokeCompletedEventArgs as
    /// the typed QueryVwirePortCompletedEventArgs. It passes along the raw results array. If there
    /// is no subscriber, the outcome is dropped, including any error.
    /// </summary>
    private void OnQueryVwirePortOperationCompleted(object arg) {
        if ((this.QueryVwirePortCompleted != null)) {
            // This cast is valid because InvokeAsync hands its completion callback an
            // InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results is passed even when Error is set or the call was cancelled, so the typed
            // arguments receive the array exactly as the framework produced it.
            this.QueryVwirePortCompleted(this, new QueryVwirePortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The first argument is the SOAPAction value, while requests and responses use the separate
    /// urn:internalvim25 namespace. Wrapped style places all arguments inside one element named
    /// after the operation, and Literal use sends them without SOAP encoding type data. The Begin
    /// and Async forms below reuse this metadata.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void HostDVSCreateDVS(ManagedObjectReference _this, HostDVSCreateSpec spec) {
        // Blocks until the reply arrives, and a SOAP fault from the server surfaces here as a
        // SoapException. The results are ignored because the operation returns nothing. Renaming
        // this method would break the Begin and Async forms, which reach its metadata through the
        // same name string.
        this.Invoke("HostDVSCreateDVS", new object[] {
                    _this,
                    spec});
    }
    
    /// <summary>
    /// Starts the same request without blocking and returns a handle for EndHostDVSCreateDVS.
    /// callback runs when the reply is ready, and asyncState comes back through the handle's
    /// AsyncState.
    /// </summary>
    public System.IAsyncResult BeginHostDVSCreateDVS(ManagedObjectReference _this, HostDVSCreateSpec spec, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("HostDVSCreateDVS", new object[] {
                    _this,
                    spec}, callback, asyncState);
    }
    
    /// <summary>
    /// Waits for the call to finish if needed and rethrows any error from it. A failed creation
    /// started with Begin goes unnoticed unless this method is called.
    /// </summary>
    public void EndHostDVSCreateDVS(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <summary>
    /// Same as the overload below, with a null userState.
    /// </summary>
    public void HostDVSCreateDVSAsync(ManagedObjectReference _this, HostDVSCreateSpec spec) {
        this.HostDVSCreateDVSAsync(_this, spec, null);
    }
    
    /// <summary>
    /// Event-based form that uses the same operation name and argument order as the blocking call.
    /// The outcome is reported through HostDVSCreateDVSCompleted instead of a return value or an
    /// exception.
    /// </summary>
    public void HostDVSCreateDVSAsync(ManagedObjectReference _this, HostDVSCreateSpec spec, object userState) {
        if ((this.HostDVSCreateDVSOperationCompleted == null)) {
            this.HostDVSCreateDVSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSCreateDVSOperationCompleted);
        }
        this.InvokeAsync("HostDVSCreateDVS", new object[] {
                    _this,
                    spec}, this.HostDVSCreateDVSOperationCompleted, userState);
    }
    
    /// <summary>
    /// The operation returns nothing, so the plain AsyncCompletedEventArgs carries only the error,
    /// the cancel flag and userState. Subscribers must check Error, because a failed call does not
    /// throw here.
    /// </summary>
    private void OnHostDVSCreateDVSOperationCompleted(object arg) {
        if ((this.HostDVSCreateDVSCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.HostDVSCreateDVSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void HostDVSRemoveDVS(ManagedObjectReference _this, string switchUuid) {
        // switchUuid is passed unchanged as a string element with no check on this side, so a
        // malformed value is only caught by the server's reply.
        this.Invoke("HostDVSRemoveDVS", new object[] {
                    _this,
                    switchUuid});
    }
    
    /// <summary>
    /// Takes the same two arguments before callback and asyncState. The handle it returns belongs
    /// with EndHostDVSRemoveDVS.
    /// </summary>
    public System.IAsyncResult BeginHostDVSRemoveDVS(ManagedObjectReference _this, string switchUuid, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("HostDVSRemoveDVS", new object[] {
                    _this,
                    switchUuid}, callback, asyncState);
    }
    
    /// <summary>
    /// Rethrows any server or transport error from the removal started by the matching Begin call.
    /// </summary>
    public void EndHostDVSRemoveDVS(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void HostDVSRemoveDVSAsync(ManagedObjectReference _this, string switchUuid) {
        this.HostDVSRemoveDVSAsync(_this, switchUuid, null);
    }
    
    /// <summary>
    /// One cached callback field serves every call of this operation, and per-call identity rides
    /// on userState.
    /// </summary>
    public void HostDVSRemoveDVSAsync(ManagedObjectReference _this, string switchUuid, object userState) {
        if ((this.HostDVSRemoveDVSOperationCompleted == null)) {
            this.HostDVSRemoveDVSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSRemoveDVSOperationCompleted);
        }
        this.InvokeAsync("HostDVSRemoveDVS", new object[] {
                    _this,
                    switchUuid}, this.HostDVSRemoveDVSOperationCompleted, userState);
    }
    
    /// <summary>
    /// Like the other void operations, this raises plain AsyncCompletedEventArgs with no results.
    /// </summary>
    private void OnHostDVSRemoveDVSOperationCompleted(object arg) {
        if ((this.HostDVSRemoveDVSCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.HostDVSRemoveDVSCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void HostDVSReconfigure(ManagedObjectReference _this, HostDVSConfigSpec spec) {
        // The spec object is serialized by XmlSerializer inside the operation's wrapper element,
        // so the server receives whatever members are set at the moment of the call.
        this.Invoke("HostDVSReconfigure", new object[] {
                    _this,
                    spec});
    }
    
    /// <summary>
    /// Pair this with EndHostDVSReconfigure, because any error from the reconfiguration only shows
    /// up at that End call.
    /// </summary>
    public System.IAsyncResult BeginHostDVSReconfigure(ManagedObjectReference _this, HostDVSConfigSpec spec, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("HostDVSReconfigure", new object[] {
                    _this,
                    spec}, callback, asyncState);
    }
    
    public void EndHostDVSReconfigure(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void HostDVSReconfigureAsync(ManagedObjectReference _this, HostDVSConfigSpec spec) {
        this.HostDVSReconfigureAsync(_this, spec, null);
    }
    
    /// <summary>
    /// The reconfigure spec goes in the same position as in the blocking call, and completion is
    /// reported through HostDVSReconfigureCompleted.
    /// </summary>
    public void HostDVSReconfigureAsync(ManagedObjectReference _this, HostDVSConfigSpec spec, object userState) {
        if ((this.HostDVSReconfigureOperationCompleted == null)) {
            this.HostDVSReconfigureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSReconfigureOperationCompleted);
        }
        this.InvokeAsync("HostDVSReconfigure", new object[] {
                    _this,
                    spec}, this.HostDVSReconfigureOperationCompleted, userState);
    }
    
    /// <summary>
    /// With no subscriber, a failed reconfiguration passes without any visible sign.
    /// </summary>
    private void OnHostDVSReconfigureOperationCompleted(object arg) {
        if ((this.HostDVSReconfigureCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.HostDVSReconfigureCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// XmlElementAttribute on an array flattens it: each item becomes its own portData element
    /// directly inside the wrapper, with no enclosing array element. Under this flattening, a null
    /// array and an empty array both write no portData elements, so the server cannot tell them
    /// apart.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void HostDVSUpdatePorts(ManagedObjectReference _this, string switchUuid, [System.Xml.Serialization.XmlElementAttribute("portData")] HostDVSPortData[] portData) {
        // Items keep their array order on the wire, so the server receives ports in the same order
        // as portData.
        this.Invoke("HostDVSUpdatePorts", new object[] {
                    _this,
                    switchUuid,
                    portData});
    }
    
    /// <summary>
    /// There is no XmlElementAttribute here, yet the request is the same, because BeginInvoke uses
    /// the serialization metadata of the blocking method with the same name.
    /// </summary>
    public System.IAsyncResult BeginHostDVSUpdatePorts(ManagedObjectReference _this, string switchUuid, HostDVSPortData[] portData, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("HostDVSUpdatePorts", new object[] {
                    _this,
                    switchUuid,
                    portData}, callback, asyncState);
    }
    
    /// <summary>
    /// Waits for the port update and rethrows any error from it.
    /// </summary>
    public void EndHostDVSUpdatePorts(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void HostDVSUpdatePortsAsync(ManagedObjectReference _this, string switchUuid, HostDVSPortData[] portData) {
        this.HostDVSUpdatePortsAsync(_this, switchUuid, portData, null);
    }
    
    /// <summary>
    /// The portData array is handed over as is, so changing it before completion can change what
    /// gets serialized.
    /// </summary>
    public void HostDVSUpdatePortsAsync(ManagedObjectReference _this, string switchUuid, HostDVSPortData[] portData, object userState) {
        if ((this.HostDVSUpdatePortsOperationCompleted == null)) {
            this.HostDVSUpdatePortsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSUpdatePortsOperationCompleted);
        }
        this.InvokeAsync("HostDVSUpdatePorts", new object[] {
                    _this,
                    switchUuid,
                    portData}, this.HostDVSUpdatePortsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises plain AsyncCompletedEventArgs, since the update returns no data.
    /// </summary>
    private void OnHostDVSUpdatePortsOperationCompleted(object arg) {
        if ((this.HostDVSUpdatePortsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.HostDVSUpdatePortsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Delete specs follow the same flat-array rule as port data, and each item becomes a portSpec
    /// element.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void HostDVSDeletePorts(ManagedObjectReference _this, string switchUuid, [System.Xml.Serialization.XmlElementAttribute("portSpec")] HostDVSPortDeleteSpec[] portSpec) {
        this.Invoke("HostDVSDeletePorts", new object[] {
                    _this,
                    switchUuid,
                    portSpec});
    }
    
    /// <summary>
    /// Same three arguments in the same order as the blocking call, followed by callback and
    /// asyncState.
    /// </summary>
    public System.IAsyncResult BeginHostDVSDeletePorts(ManagedObjectReference _this, string switchUuid, HostDVSPortDeleteSpec[] portSpec, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("HostDVSDeletePorts", new object[] {
                    _this,
                    switchUuid,
                    portSpec}, callback, asyncState);
    }
    
    /// <summary>
    /// Rethrows any error from the deletion started by BeginHostDVSDeletePorts.
    /// </summary>
    public void EndHostDVSDeletePorts(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void HostDVSDeletePortsAsync(ManagedObjectReference _this, string switchUuid, HostDVSPortDeleteSpec[] portSpec) {
        this.HostDVSDeletePortsAsync(_this, switchUuid, portSpec, null);
    }
    
    /// <summary>
    /// Completion is reported through HostDVSDeletePortsCompleted, and the cached callback field is
    /// shared by every deletion call.
    /// </summary>
    public void HostDVSDeletePortsAsync(ManagedObjectReference _this, string switchUuid, HostDVSPortDeleteSpec[] portSpec, object userState) {
        if ((this.HostDVSDeletePortsOperationCompleted == null)) {
            this.HostDVSDeletePortsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSDeletePortsOperationCompleted);
        }
        this.InvokeAsync("HostDVSDeletePorts", new object[] {
                    _this,
                    switchUuid,
                    portSpec}, this.HostDVSDeletePortsOperationCompleted, userState);
    }
    
    /// <summary>
    /// The event carries no results, so success is shown only by a null Error with Cancelled false.
    /// </summary>
    private void OnHostDVSDeletePortsOperationCompleted(object arg) {
        if ((this.HostDVSDeletePortsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.HostDVSDeletePortsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The reply value is read from elements named returnval. Because the return type is an array,
    /// each returnval element is one entry.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public HostDVSPortData[] HostDVSGetPortState(ManagedObjectReference _this, string switchUuid, [System.Xml.Serialization.XmlElementAttribute("portKeys")] string[] portKeys, string option) {
        // portKeys is flattened into repeated portKeys elements, and option follows it as a single
        // string element. The order of the four arguments must match the parameter list above.
        object[] results = this.Invoke("HostDVSGetPortState", new object[] {
                    _this,
                    switchUuid,
                    portKeys,
                    option});
        // results[0] holds the port data read from the reply. A null entry passes the cast
        // unchanged.
        return ((HostDVSPortData[])(results[0]));
    }
    
    /// <summary>
    /// Same four arguments as the blocking call, then callback and asyncState.
    /// </summary>
    public System.IAsyncResult BeginHostDVSGetPortState(ManagedObjectReference _this, string switchUuid, string[] portKeys, string option, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("HostDVSGetPortState", new object[] {
                    _this,
                    switchUuid,
                    portKeys,
                    option}, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the same array that the blocking call would return, taken from the first results
    /// slot. Any error from the call is rethrown here.
    /// </summary>
    public HostDVSPortData[] EndHostDVSGetPortState(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((HostDVSPortData[])(results[0]));
    }
    
    public void HostDVSGetPortStateAsync(ManagedObjectReference _this, string switchUuid, string[] portKeys, string option) {
        this.HostDVSGetPortStateAsync(_this, switchUuid, portKeys, option, null);
    }
    
    /// <summary>
    /// Event-based form, and the returned port data is delivered through
    /// HostDVSGetPortStateCompleted.
    /// </summary>
    public void HostDVSGetPortStateAsync(ManagedObjectReference _this, string switchUuid, string[] portKeys, string option, object userState) {
        if ((this.HostDVSGetPortStateOperationCompleted == null)) {
            this.HostDVSGetPortStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSGetPortStateOperationCompleted);
        }
        this.InvokeAsync("HostDVSGetPortState", new object[] {
                    _this,
                    switchUuid,
                    portKeys,
                    option}, this.HostDVSGetPortStateOperationCompleted, userState);
    }
    
    private void OnHostDVSGetPortStateOperationCompleted(object arg) {
        if ((this.HostDVSGetPortStateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The typed arguments receive the raw results array, so subscribers read the port data
            // from the event rather than from a return value.
            this.HostDVSGetPortStateCompleted(this, new HostDVSGetPortStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void HostDVSClonePort(ManagedObjectReference _this, string switchUuid, [System.Xml.Serialization.XmlElementAttribute("ports")] HostDVSPortCloneSpec[] ports) {
        // Clone specs are flattened into repeated ports elements. The call returns nothing, so
        // success is known only because no exception is thrown.
        this.Invoke("HostDVSClonePort", new object[] {
                    _this,
                    switchUuid,
                    ports});
    }
    
    /// <summary>
    /// Pair this with EndHostDVSClonePort to see any error from the clone.
    /// </summary>
    public System.IAsyncResult BeginHostDVSClonePort(ManagedObjectReference _this, string switchUuid, HostDVSPortCloneSpec[] ports, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("HostDVSClonePort", new object[] {
                    _this,
                    switchUuid,
                    ports}, callback, asyncState);
    }
    
    public void EndHostDVSClonePort(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void HostDVSClonePortAsync(ManagedObjectReference _this, string switchUuid, HostDVSPortCloneSpec[] ports) {
        this.HostDVSClonePortAsync(_this, switchUuid, ports, null);
    }
    
    /// <summary>
    /// The clone specs go in the third position, just as in the blocking call.
    /// </summary>
    public void HostDVSClonePortAsync(ManagedObjectReference _this, string switchUuid, HostDVSPortCloneSpec[] ports, object userState) {
        if ((this.HostDVSClonePortOperationCompleted == null)) {
            this.HostDVSClonePortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSClonePortOperationCompleted);
        }
        this.InvokeAsync("HostDVSClonePort", new object[] {
                    _this,
                    switchUuid,
                    ports}, this.HostDVSClonePortOperationCompleted, userState);
    }
    
    private void OnHostDVSClonePortOperationCompleted(object arg) {
        if ((this.HostDVSClonePortCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Raises plain AsyncCompletedEventArgs, because the clone returns no data.
            this.HostDVSClonePortCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public HostDVSConfigSpec RetrieveDvsConfigSpec(ManagedObjectReference _this, string switchUuid) {
        // Only switchUuid is sent, and the reply is a single config spec read from the returnval
        // element, not an array.
        object[] results = this.Invoke("RetrieveDvsConfigSpec", new object[] {
                    _this,
                    switchUuid});
        return ((HostDVSConfigSpec)(results[0]));
    }
    
    public System.IAsyncResult BeginRetrieveDvsConfigSpec(ManagedObjectReference _this, string switchUuid, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("RetrieveDvsConfigSpec", new object[] {
                    _this,
                    switchUuid}, callback, asyncState);
    }
    
    /// <summary>
    /// Reads the same first results slot as the blocking form and rethrows any error from the call.
    /// </summary>
    public HostDVSConfigSpec EndRetrieveDvsConfigSpec(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((HostDVSConfigSpec)(results[0]));
    }
    
    public void RetrieveDvsConfigSpecAsync(ManagedObjectReference _this, string switchUuid) {
        this.RetrieveDvsConfigSpecAsync(_this, switchUuid, null);
    }
    
    /// <summary>
    /// Completion is reported through RetrieveDvsConfigSpecCompleted, with the spec inside the raw
    /// results.
    /// </summary>
    public void RetrieveDvsConfigSpecAsync(ManagedObjectReference _this, string switchUuid, object userState) {
        if ((this.RetrieveDvsConfigSpecOperationCompleted == null)) {
            this.RetrieveDvsConfigSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveDvsConfigSpecOperationCompleted);
        }
        this.InvokeAsync("RetrieveDvsConfigSpec", new object[] {
                    _this,
                    switchUuid}, this.RetrieveDvsConfigSpecOperationCompleted, userState);
    }
    
    private void OnRetrieveDvsConfigSpecOperationCompleted(object arg) {
        if ((this.RetrieveDvsConfigSpecCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The typed arguments receive the raw results so the retrieved spec can be read from
            // the event.
            this.RetrieveDvsConfigSpecCompleted(this, new RetrieveDvsConfigSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void HostDVSUpdateDVPortgroups(ManagedObjectReference _this, string switchUuid, [System.Xml.Serialization.XmlElementAttribute("configSpec")] HostDVPortgroupConfigSpec[] configSpec) {
        // Portgroup config specs go as repeated configSpec elements, in array order.
        this.Invoke("HostDVSUpdateDVPortgroups", new object[] {
                    _this,
                    switchUuid,
                    configSpec});
    }
    
    /// <summary>
    /// Same arguments as the blocking call, followed by callback and asyncState.
    /// </summary>
    public System.IAsyncResult BeginHostDVSUpdateDVPortgroups(ManagedObjectReference _this, string switchUuid, HostDVPortgroupConfigSpec[] configSpec, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("HostDVSUpdateDVPortgroups", new object[] {
                    _this,
                    switchUuid,
                    configSpec}, callback, asyncState);
    }
    
    public void EndHostDVSUpdateDVPortgroups(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void HostDVSUpdateDVPortgroupsAsync(ManagedObjectReference _this, string switchUuid, HostDVPortgroupConfigSpec[] configSpec) {
        this.HostDVSUpdateDVPortgroupsAsync(_this, switchUuid, configSpec, null);
    }
    
    /// <summary>
    /// Event-based form, and errors appear only in the Error property of the completion event.
    /// </summary>
    public void HostDVSUpdateDVPortgroupsAsync(ManagedObjectReference _this, string switchUuid, HostDVPortgroupConfigSpec[] configSpec, object userState) {
        if ((this.HostDVSUpdateDVPortgroupsOperationCompleted == null)) {
            this.HostDVSUpdateDVPortgroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHostDVSUpdateDVPortgroupsOperationCompleted);
        }
        this.InvokeAsync("HostDVSUpdateDVPortgroups", new object[] {
                    _this,
                    switchUuid,
                    configSpec}, this.HostDVSUpdateDVPortgroupsOperationCompleted, userState);
    }
    
    private void OnHostDVSUpdateDVPortgroupsOperationCompleted(object arg) {
        if ((this.HostDVSUpdateDVPortgroupsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.HostDVSUpdateDVPortgroupsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public string[] RetrieveDVPortgroup(ManagedObjectReference _this, string switchUuid) {
        // Only switchUuid is sent, and the reply is a string array built from repeated returnval
        // elements.
        object[] results = this.Invoke("RetrieveDVPortgroup", new object[] {
                    _this,
                    switchUuid});
        // A null entry passes the cast unchanged, so callers must be ready for a null array.
        return ((string[])(results[0]));
    }
    
    public System.IAsyncResult BeginRetrieveDVPortgroup(ManagedObjectReference _this, string switchUuid, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("RetrieveDVPortgroup", new object[] {
                    _this,
                    switchUuid}, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the same string array as the blocking call, taken from the first results slot.
    /// </summary>
    public string[] EndRetrieveDVPortgroup(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string[])(results[0]));
    }
    
    public void RetrieveDVPortgroupAsync(ManagedObjectReference _this, string switchUuid) {
        this.RetrieveDVPortgroupAsync(_this, switchUuid, null);
    }
    
    public void RetrieveDVPortgroupAsync(ManagedObjectReference _this, string switchUuid, object userState) {
        if ((this.RetrieveDVPortgroupOperationCompleted == null)) {
            this.RetrieveDVPortgroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveDVPortgroupOperationCompleted);
        }
        this.InvokeAsync("RetrieveDVPortgroup", new object[] {
                    _this,
                    switchUuid}, this.RetrieveDVPortgroupOperationCompleted, userState);
    }
    
    private void OnRetrieveDVPortgroupOperationCompleted(object arg) {
        if ((this.RetrieveDVPortgroupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The typed arguments receive the raw results, so the strings can be read from the
            // event.
            this.RetrieveDVPortgroupCompleted(this, new RetrieveDVPortgroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public HostDVPortgroupConfigSpec[] RetrieveDVPortgroupConfigSpec(ManagedObjectReference _this, string switchUuid, [System.Xml.Serialization.XmlElementAttribute("portgroupKey")] string[] portgroupKey) {
        // portgroupKey is a string array flattened into repeated portgroupKey elements, and the
        // reply is an array of portgroup config specs.
        object[] results = this.Invoke("RetrieveDVPortgroupConfigSpec", new object[] {
                    _this,
                    switchUuid,
                    portgroupKey});
        // The first results slot holds the spec array read from the returnval elements.
        return ((HostDVPortgroupConfigSpec[])(results[0]));
    }
    
    public System.IAsyncResult BeginRetrieveDVPortgroupConfigSpec(ManagedObjectReference _this, string switchUuid, string[] portgroupKey, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("RetrieveDVPortgroupConfigSpec", new object[] {
                    _this,
                    switchUuid,
                    portgroupKey}, callback, asyncState);
    }
    
    /// <summary>
    /// Rethrows any error from the call and returns the spec array from the first results slot.
    /// </summary>
    public HostDVPortgroupConfigSpec[] EndRetrieveDVPortgroupConfigSpec(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((HostDVPortgroupConfigSpec[])(results[0]));
    }
    
    public void RetrieveDVPortgroupConfigSpecAsync(ManagedObjectReference _this, string switchUuid, string[] portgroupKey) {
        this.RetrieveDVPortgroupConfigSpecAsync(_this, switchUuid, portgroupKey, null);
    }
    
    public void RetrieveDVPortgroupConfigSpecAsync(ManagedObjectReference _this, string switchUuid, string[] portgroupKey, object userState) {
        if ((this.RetrieveDVPortgroupConfigSpecOperationCompleted == null)) {
            this.RetrieveDVPortgroupConfigSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveDVPortgroupConfigSpecOperationCompleted);
        }
        this.InvokeAsync("RetrieveDVPortgroupConfigSpec", new object[] {
                    _this,
                    switchUuid,
                    portgroupKey}, this.RetrieveDVPortgroupConfigSpecOperationCompleted, userState);
    }
    
    private void OnRetrieveDVPortgroupConfigSpecOperationCompleted(object arg) {
        if ((this.RetrieveDVPortgroupConfigSpecCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The typed arguments receive the raw results, so subscribers can read the config
            // specs from the event.
            this.RetrieveDVPortgroupConfigSpecCompleted(this, new RetrieveDVPortgroupConfigSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void LoadDVPort(ManagedObjectReference _this, string switchUuid, string portKey, string filePath) {
        // Four string arguments go in this fixed order. filePath is passed as given, with no check
        // on this side.
        this.Invoke("LoadDVPort", new object[] {
                    _this,
                    switchUuid,
                    portKey,
                    filePath});
    }
    
    /// <summary>
    /// Same four strings in the same order, followed by callback and asyncState.
    /// </summary>
    public System.IAsyncResult BeginLoadDVPort(ManagedObjectReference _this, string switchUuid, string portKey, string filePath, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("LoadDVPort", new object[] {
                    _this,
                    switchUuid,
                    portKey,
                    filePath}, callback, asyncState);
    }
    
    /// <summary>
    /// There is no result to return, so this call serves to wait for completion and rethrow any
    /// error.
    /// </summary>
    public void EndLoadDVPort(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    public void LoadDVPortAsync(ManagedObjectReference _this, string switchUuid, string portKey, string filePath) {
        this.LoadDVPortAsync(_this, switchUuid, portKey, filePath, null);
    }
    
    /// <summary>
    /// As in the other event-based forms, the cached callback sends completion to
    /// OnLoadDVPortOperationCompleted.
    /// </summary>
    public void LoadDVPortAsync(ManagedObjectReference _this, string switchUuid, string portKey, string filePath, object userState) {
        if ((this.LoadDVPortOperationCompleted == null)) {
            this.LoadDVPortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadDVPortOperationCompleted);
        }
        this.InvokeAsync("LoadDVPort", new object[] {
                    _this,
                    switchUuid,
                    portKey,
                    filePath}, this.LoadDVPortOperationCompleted, userState);
    }
    
    /// <summary>
    /// Nothing is raised when loadDVPortCompleted is null.
    /// </summary>
    private void OnLoadDVPortOperationCompleted(object arg) {
        if ((this.loadDVPortCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The raised arguments carry no results, which matches the void return of LoadDVPort.
            this.loadDVPortCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}

}
