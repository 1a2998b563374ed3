/*
 * Client-side proxy operations that send SOAP requests for distributed virtual switch network
 * resource pools, port groups, health checks, rollback and DRS workload and correlation settings,
 * each identified by its operation name in the urn:internalvim25 namespace. Most operations come
 * as a set of up to five entry points: a blocking call built on Invoke, a Begin/End pair built on
 * BeginInvoke and EndInvoke, and two event-based overloads built on InvokeAsync. The event-based
 * overloads lazily create a per-operation SendOrPostCallback field, and the private On…Completed
 * handler it points to turns the base class's InvokeCompletedEventArgs into the args passed to the
 * public Completed event.
 */
using System.Xml.Serialization;

namespace InternalVimApi_60 {

/// <remarks/>
public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void UpdateNetworkResourcePool(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("configSpec")] DVSNetworkResourcePoolConfigSpec[] configSpec) {
        // Blocks until the server replies; the array order must match the method signature because
        // Invoke maps each entry to the parameter of the same position when it builds the wrapped
        // request element. Each configSpec item becomes its own repeated configSpec element with
        // no outer array element. A null or empty array produces no configSpec elements. A SOAP
        // fault comes back as an exception from Invoke.
        this.Invoke("UpdateNetworkResourcePool", new object[] {
                    _this,
                    configSpec});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginUpdateNetworkResourcePool(ManagedObjectReference _this, DVSNetworkResourcePoolConfigSpec[] configSpec, System.AsyncCallback callback, object asyncState) {
        // Starts the same request without blocking and returns the IAsyncResult that must later be
        // passed to EndUpdateNetworkResourcePool; callback and asyncState are handed through to
        // the base class unchanged.
        return this.BeginInvoke("UpdateNetworkResourcePool", new object[] {
                    _this,
                    configSpec}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndUpdateNetworkResourcePool(System.IAsyncResult asyncResult) {
        // Waits for the request started by BeginUpdateNetworkResourcePool if it is still running,
        // and rethrows any transport error or SOAP fault from that call here. The result array is
        // discarded because this operation has no return value.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void UpdateNetworkResourcePoolAsync(ManagedObjectReference _this, DVSNetworkResourcePoolConfigSpec[] configSpec) {
        // Passing a null userState means the completion event cannot tell this call apart from
        // other pending calls that also passed null.
        this.UpdateNetworkResourcePoolAsync(_this, configSpec, null);
    }

    /// <remarks/>
    public void UpdateNetworkResourcePoolAsync(ManagedObjectReference _this, DVSNetworkResourcePoolConfigSpec[] configSpec, object userState) {
        // The delegate is created on the first event-based call only and stored, so later calls
        // reuse the same instance.
        if ((this.UpdateNetworkResourcePoolOperationCompleted == null)) {
            this.UpdateNetworkResourcePoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateNetworkResourcePoolOperationCompleted);
        }
        // Returns at once; when the reply arrives the base class calls the stored delegate with an
        // InvokeCompletedEventArgs, which OnUpdateNetworkResourcePoolOperationCompleted turns into
        // the public event.
        this.InvokeAsync("UpdateNetworkResourcePool", new object[] {
                    _this,
                    configSpec}, this.UpdateNetworkResourcePoolOperationCompleted, userState);
    }
    
    private void OnUpdateNetworkResourcePoolOperationCompleted(object arg) {
        // With no subscribers the completion is dropped, including any error, because nothing else
        // reads the result of an event-based call.
        if ((this.UpdateNetworkResourcePoolCompleted != null)) {
            // The base class always passes an InvokeCompletedEventArgs to this callback, so the
            // cast holds for every call routed through InvokeAsync above.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // A plain AsyncCompletedEventArgs is enough here since the operation returns nothing;
            // a failed call shows up in Error rather than being thrown.
            this.UpdateNetworkResourcePoolCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void AddNetworkResourcePool(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("configSpec")] DVSNetworkResourcePoolConfigSpec[] configSpec) {
        // Uses the same wrapped literal request shape as UpdateNetworkResourcePool, with a
        // different operation name and the same configSpec array type.
        this.Invoke("AddNetworkResourcePool", new object[] {
                    _this,
                    configSpec});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginAddNetworkResourcePool(ManagedObjectReference _this, DVSNetworkResourcePoolConfigSpec[] configSpec, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("AddNetworkResourcePool", new object[] {
                    _this,
                    configSpec}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndAddNetworkResourcePool(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void AddNetworkResourcePoolAsync(ManagedObjectReference _this, DVSNetworkResourcePoolConfigSpec[] configSpec) {
        this.AddNetworkResourcePoolAsync(_this, configSpec, null);
    }
    
    /// <remarks/>
    public void AddNetworkResourcePoolAsync(ManagedObjectReference _this, DVSNetworkResourcePoolConfigSpec[] configSpec, object userState) {
        if ((this.AddNetworkResourcePoolOperationCompleted == null)) {
            this.AddNetworkResourcePoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddNetworkResourcePoolOperationCompleted);
        }
        // userState travels with the request and comes back in the event's UserState, so a caller
        // can match each completion to the call that started it.
        this.InvokeAsync("AddNetworkResourcePool", new object[] {
                    _this,
                    configSpec}, this.AddNetworkResourcePoolOperationCompleted, userState);
    }
    
    private void OnAddNetworkResourcePoolOperationCompleted(object arg) {
        if ((this.AddNetworkResourcePoolCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Reached on the thread or context the base class posts completions to, so handlers
            // should not assume they run on the thread that called AddNetworkResourcePoolAsync.
            this.AddNetworkResourcePoolCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void RemoveNetworkResourcePool(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("key")] string[] key) {
        // Each string in key is written as a separate key element. An empty array sends a request
        // with only _this, and the server decides what that means.
        this.Invoke("RemoveNetworkResourcePool", new object[] {
                    _this,
                    key});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginRemoveNetworkResourcePool(ManagedObjectReference _this, string[] key, System.AsyncCallback callback, object asyncState) {
        // The key array is captured in the parameter array at call time; the End method must be
        // called with the returned IAsyncResult to observe failures.
        return this.BeginInvoke("RemoveNetworkResourcePool", new object[] {
                    _this,
                    key}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndRemoveNetworkResourcePool(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void RemoveNetworkResourcePoolAsync(ManagedObjectReference _this, string[] key) {
        this.RemoveNetworkResourcePoolAsync(_this, key, null);
    }
    
    /// <remarks/>
    public void RemoveNetworkResourcePoolAsync(ManagedObjectReference _this, string[] key, object userState) {
        if ((this.RemoveNetworkResourcePoolOperationCompleted == null)) {
            this.RemoveNetworkResourcePoolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveNetworkResourcePoolOperationCompleted);
        }
        // Uses the same lazily created delegate pattern as the other operations, so the event is
        // raised only for subscribers attached when the reply is processed.
        this.InvokeAsync("RemoveNetworkResourcePool", new object[] {
                    _this,
                    key}, this.RemoveNetworkResourcePoolOperationCompleted, userState);
    }
    
    private void OnRemoveNetworkResourcePoolOperationCompleted(object arg) {
        if ((this.RemoveNetworkResourcePoolCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The error, cancelled flag and user state are copied through unchanged; no result is
            // carried because RemoveNetworkResourcePool has no return value.
            this.RemoveNetworkResourcePoolCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ManagedObjectReference DvsReconfigureVmVnicNetworkResourcePool_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("configSpec")] DvsVmVnicResourcePoolConfigSpec[] configSpec) {
        // Unlike the void operations, this one reads the reply: Invoke returns an array whose
        // first element is the deserialized returnval element.
        object[] results = this.Invoke("DvsReconfigureVmVnicNetworkResourcePool_Task", new object[] {
                    _this,
                    configSpec});
        // The cast does not check for null: if the reply carries no returnval element, this
        // returns null instead of throwing.
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDvsReconfigureVmVnicNetworkResourcePool_Task(ManagedObjectReference _this, DvsVmVnicResourcePoolConfigSpec[] configSpec, System.AsyncCallback callback, object asyncState) {
        // The returned IAsyncResult must be passed to
        // EndDvsReconfigureVmVnicNetworkResourcePool_Task to get the ManagedObjectReference the
        // server sends back.
        return this.BeginInvoke("DvsReconfigureVmVnicNetworkResourcePool_Task", new object[] {
                    _this,
                    configSpec}, callback, asyncState);
    }
    
    /// <remarks/>
    public ManagedObjectReference EndDvsReconfigureVmVnicNetworkResourcePool_Task(System.IAsyncResult asyncResult) {
        // EndInvoke rethrows any error from the call, so the indexing below runs only when a reply
        // was parsed.
        object[] results = this.EndInvoke(asyncResult);
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public void DvsReconfigureVmVnicNetworkResourcePool_TaskAsync(ManagedObjectReference _this, DvsVmVnicResourcePoolConfigSpec[] configSpec) {
        this.DvsReconfigureVmVnicNetworkResourcePool_TaskAsync(_this, configSpec, null);
    }
    
    /// <remarks/>
    public void DvsReconfigureVmVnicNetworkResourcePool_TaskAsync(ManagedObjectReference _this, DvsVmVnicResourcePoolConfigSpec[] configSpec, object userState) {
        if ((this.DvsReconfigureVmVnicNetworkResourcePool_TaskOperationCompleted == null)) {
            this.DvsReconfigureVmVnicNetworkResourcePool_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDvsReconfigureVmVnicNetworkResourcePool_TaskOperationCompleted);
        }
        // The returned reference is not available here; a subscriber reads it from the event args
        // built in the completion handler below.
        this.InvokeAsync("DvsReconfigureVmVnicNetworkResourcePool_Task", new object[] {
                    _this,
                    configSpec}, this.DvsReconfigureVmVnicNetworkResourcePool_TaskOperationCompleted, userState);
    }
    
    private void OnDvsReconfigureVmVnicNetworkResourcePool_TaskOperationCompleted(object arg) {
        if ((this.DvsReconfigureVmVnicNetworkResourcePool_TaskCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Unlike the void operations, the full Results array is passed into the typed event
            // args, so the returned reference reaches the subscriber.
            this.DvsReconfigureVmVnicNetworkResourcePool_TaskCompleted(this, new DvsReconfigureVmVnicNetworkResourcePool_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void EnableNetworkResourceManagement(ManagedObjectReference _this, bool enable) {
        // A bool is a value type, so the enable element is always written, with false sent
        // explicitly rather than omitted.
        this.Invoke("EnableNetworkResourceManagement", new object[] {
                    _this,
                    enable});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginEnableNetworkResourceManagement(ManagedObjectReference _this, bool enable, System.AsyncCallback callback, object asyncState) {
        // The bool is boxed into the parameter array; the request body is the same as the blocking
        // EnableNetworkResourceManagement call.
        return this.BeginInvoke("EnableNetworkResourceManagement", new object[] {
                    _this,
                    enable}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndEnableNetworkResourceManagement(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void EnableNetworkResourceManagementAsync(ManagedObjectReference _this, bool enable) {
        this.EnableNetworkResourceManagementAsync(_this, enable, null);
    }
    
    /// <remarks/>
    public void EnableNetworkResourceManagementAsync(ManagedObjectReference _this, bool enable, object userState) {
        if ((this.EnableNetworkResourceManagementOperationCompleted == null)) {
            this.EnableNetworkResourceManagementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableNetworkResourceManagementOperationCompleted);
        }
        this.InvokeAsync("EnableNetworkResourceManagement", new object[] {
                    _this,
                    enable}, this.EnableNetworkResourceManagementOperationCompleted, userState);
    }
    
    private void OnEnableNetworkResourceManagementOperationCompleted(object arg) {
        if ((this.EnableNetworkResourceManagementCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Only the error, cancelled state and user state are passed on, since the server sends
            // no value back for this operation.
            this.EnableNetworkResourceManagementCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ManagedObjectReference DVSRollback_Task(ManagedObjectReference _this, EntityBackupConfig entityBackup) {
        // entityBackup is sent as a single element whose name comes from the parameter name; a
        // null object is serialized according to the rules for that type, not checked here.
        object[] results = this.Invoke("DVSRollback_Task", new object[] {
                    _this,
                    entityBackup});
        // The server's returnval element is returned as a ManagedObjectReference, and nothing here
        // waits on the object it refers to.
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDVSRollback_Task(ManagedObjectReference _this, EntityBackupConfig entityBackup, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("DVSRollback_Task", new object[] {
                    _this,
                    entityBackup}, callback, asyncState);
    }
    
    /// <remarks/>
    public ManagedObjectReference EndDVSRollback_Task(System.IAsyncResult asyncResult) {
        // Must be given the IAsyncResult returned by BeginDVSRollback_Task; any fault from the
        // call surfaces here as an exception.
        object[] results = this.EndInvoke(asyncResult);
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public void DVSRollback_TaskAsync(ManagedObjectReference _this, EntityBackupConfig entityBackup) {
        this.DVSRollback_TaskAsync(_this, entityBackup, null);
    }
    
    /// <remarks/>
    public void DVSRollback_TaskAsync(ManagedObjectReference _this, EntityBackupConfig entityBackup, object userState) {
        if ((this.DVSRollback_TaskOperationCompleted == null)) {
            this.DVSRollback_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDVSRollback_TaskOperationCompleted);
        }
        // Returns without waiting; DVSRollback_TaskCompleted is raised later with the returned
        // reference in its args.
        this.InvokeAsync("DVSRollback_Task", new object[] {
                    _this,
                    entityBackup}, this.DVSRollback_TaskOperationCompleted, userState);
    }
    
    private void OnDVSRollback_TaskOperationCompleted(object arg) {
        if ((this.DVSRollback_TaskCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The reply's Results array goes into DVSRollback_TaskCompletedEventArgs, which is how
            // the returned reference reaches event subscribers.
            this.DVSRollback_TaskCompleted(this, new DVSRollback_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ManagedObjectReference CreateDVPortgroup_Task(ManagedObjectReference _this, DVPortgroupConfigSpec spec) {
        // spec is a single DVPortgroupConfigSpec, not an array, so it is written as one spec
        // element with no XmlElementAttribute needed.
        object[] results = this.Invoke("CreateDVPortgroup_Task", new object[] {
                    _this,
                    spec});
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginCreateDVPortgroup_Task(ManagedObjectReference _this, DVPortgroupConfigSpec spec, System.AsyncCallback callback, object asyncState) {
        // Passes the same operation name and parameter order as the blocking call, so both produce
        // the same request.
        return this.BeginInvoke("CreateDVPortgroup_Task", new object[] {
                    _this,
                    spec}, callback, asyncState);
    }
    
    /// <remarks/>
    public ManagedObjectReference EndCreateDVPortgroup_Task(System.IAsyncResult asyncResult) {
        // Returns the first result; the cast succeeds only because the reply element is declared
        // as a ManagedObjectReference.
        object[] results = this.EndInvoke(asyncResult);
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public void CreateDVPortgroup_TaskAsync(ManagedObjectReference _this, DVPortgroupConfigSpec spec) {
        this.CreateDVPortgroup_TaskAsync(_this, spec, null);
    }
    
    /// <remarks/>
    public void CreateDVPortgroup_TaskAsync(ManagedObjectReference _this, DVPortgroupConfigSpec spec, object userState) {
        // The field check and assignment are repeated for each operation because each one owns its
        // own callback field and handler.
        if ((this.CreateDVPortgroup_TaskOperationCompleted == null)) {
            this.CreateDVPortgroup_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDVPortgroup_TaskOperationCompleted);
        }
        this.InvokeAsync("CreateDVPortgroup_Task", new object[] {
                    _this,
                    spec}, this.CreateDVPortgroup_TaskOperationCompleted, userState);
    }
    
    private void OnCreateDVPortgroup_TaskOperationCompleted(object arg) {
        if ((this.CreateDVPortgroup_TaskCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results is passed as a whole; reading the typed value out of it is left to
            // CreateDVPortgroup_TaskCompletedEventArgs.
            this.CreateDVPortgroup_TaskCompleted(this, new CreateDVPortgroup_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ManagedObjectReference UpdateDVSHealthCheckConfig_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("healthCheckConfig")] DVSHealthCheckConfig[] healthCheckConfig) {
        // Each DVSHealthCheckConfig is written as a repeated healthCheckConfig element, so the
        // array order sent is the order the server receives.
        object[] results = this.Invoke("UpdateDVSHealthCheckConfig_Task", new object[] {
                    _this,
                    healthCheckConfig});
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginUpdateDVSHealthCheckConfig_Task(ManagedObjectReference _this, DVSHealthCheckConfig[] healthCheckConfig, System.AsyncCallback callback, object asyncState) {
        // The healthCheckConfig array is sent as given; no filtering or null-item handling happens
        // on this side.
        return this.BeginInvoke("UpdateDVSHealthCheckConfig_Task", new object[] {
                    _this,
                    healthCheckConfig}, callback, asyncState);
    }
    
    /// <remarks/>
    public ManagedObjectReference EndUpdateDVSHealthCheckConfig_Task(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // A null results[0] becomes a null return rather than an exception, so callers of the End
        // method should check for it.
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public void UpdateDVSHealthCheckConfig_TaskAsync(ManagedObjectReference _this, DVSHealthCheckConfig[] healthCheckConfig) {
        this.UpdateDVSHealthCheckConfig_TaskAsync(_this, healthCheckConfig, null);
    }
    
    /// <remarks/>
    public void UpdateDVSHealthCheckConfig_TaskAsync(ManagedObjectReference _this, DVSHealthCheckConfig[] healthCheckConfig, object userState) {
        if ((this.UpdateDVSHealthCheckConfig_TaskOperationCompleted == null)) {
            // After this runs once, later calls reuse the same delegate, so
            // OnUpdateDVSHealthCheckConfig_TaskOperationCompleted handles every completion of this
            // operation.
            this.UpdateDVSHealthCheckConfig_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDVSHealthCheckConfig_TaskOperationCompleted);
        }
        this.InvokeAsync("UpdateDVSHealthCheckConfig_Task", new object[] {
                    _this,
                    healthCheckConfig}, this.UpdateDVSHealthCheckConfig_TaskOperationCompleted, userState);
    }
    
    private void OnUpdateDVSHealthCheckConfig_TaskOperationCompleted(object arg) {
        if ((this.UpdateDVSHealthCheckConfig_TaskCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.UpdateDVSHealthCheckConfig_TaskCompleted(this, new UpdateDVSHealthCheckConfig_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ManagedObjectReference LookupDvPortGroup(ManagedObjectReference _this, string portgroupKey) {
        // portgroupKey is written as a single element; a null string causes the element to be left
        // out of the request rather than sent empty.
        object[] results = this.Invoke("LookupDvPortGroup", new object[] {
                    _this,
                    portgroupKey});
        // The returned reference is whatever the server put in returnval; a lookup that finds
        // nothing and replies without that element yields null here.
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginLookupDvPortGroup(ManagedObjectReference _this, string portgroupKey, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("LookupDvPortGroup", new object[] {
                    _this,
                    portgroupKey}, callback, asyncState);
    }
    
    /// <remarks/>
    public ManagedObjectReference EndLookupDvPortGroup(System.IAsyncResult asyncResult) {
        // Blocks until the lookup started by BeginLookupDvPortGroup finishes, then returns its
        // first result.
        object[] results = this.EndInvoke(asyncResult);
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public void LookupDvPortGroupAsync(ManagedObjectReference _this, string portgroupKey) {
        this.LookupDvPortGroupAsync(_this, portgroupKey, null);
    }
    
    /// <remarks/>
    public void LookupDvPortGroupAsync(ManagedObjectReference _this, string portgroupKey, object userState) {
        if ((this.LookupDvPortGroupOperationCompleted == null)) {
            this.LookupDvPortGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLookupDvPortGroupOperationCompleted);
        }
        // Several lookups can be pending at once; each gets its own userState so
        // LookupDvPortGroupCompleted handlers can tell which key a reply belongs to.
        this.InvokeAsync("LookupDvPortGroup", new object[] {
                    _this,
                    portgroupKey}, this.LookupDvPortGroupOperationCompleted, userState);
    }
    
    private void OnLookupDvPortGroupOperationCompleted(object arg) {
        if ((this.LookupDvPortGroupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Carries Results into LookupDvPortGroupCompletedEventArgs so the found reference, or
            // null, is available to the handler.
            this.LookupDvPortGroupCompleted(this, new LookupDvPortGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DrsConfigureWorkloadCharacterization(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("param")] DrsWorkloadCharacterization[] param) {
        // Each DrsWorkloadCharacterization item becomes a repeated param element, and the reply
        // carries no value.
        this.Invoke("DrsConfigureWorkloadCharacterization", new object[] {
                    _this,
                    param});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDrsConfigureWorkloadCharacterization(ManagedObjectReference _this, DrsWorkloadCharacterization[] param, System.AsyncCallback callback, object asyncState) {
        // Starts the same request without blocking; EndDrsConfigureWorkloadCharacterization must
        // be called to see any failure.
        return this.BeginInvoke("DrsConfigureWorkloadCharacterization", new object[] {
                    _this,
                    param}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndDrsConfigureWorkloadCharacterization(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void DrsConfigureWorkloadCharacterizationAsync(ManagedObjectReference _this, DrsWorkloadCharacterization[] param) {
        // Forwards with a null userState, like the other shorter overloads, to the three-argument
        // form that does the work.
        this.DrsConfigureWorkloadCharacterizationAsync(_this, param, null);
    }
    
    /// <remarks/>
    public void DrsConfigureWorkloadCharacterizationAsync(ManagedObjectReference _this, DrsWorkloadCharacterization[] param, object userState) {
        if ((this.DrsConfigureWorkloadCharacterizationOperationCompleted == null)) {
            this.DrsConfigureWorkloadCharacterizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDrsConfigureWorkloadCharacterizationOperationCompleted);
        }
        this.InvokeAsync("DrsConfigureWorkloadCharacterization", new object[] {
                    _this,
                    param}, this.DrsConfigureWorkloadCharacterizationOperationCompleted, userState);
    }
    
    private void OnDrsConfigureWorkloadCharacterizationOperationCompleted(object arg) {
        if ((this.DrsConfigureWorkloadCharacterizationCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Only the error, cancelled state and user state are passed on because the reply
            // carries no data.
            this.DrsConfigureWorkloadCharacterizationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public DrsWorkloadCharacterization[] DrsQueryWorkloadCharacterization(ManagedObjectReference _this, ManagedObjectReference host) {
        // The second parameter is a host reference sent as its own host element alongside _this.
        object[] results = this.Invoke("DrsQueryWorkloadCharacterization", new object[] {
                    _this,
                    host});
        // The whole returnval array is returned as one object: repeated returnval elements are
        // collected into results[0], and a reply with none of them gives null rather than an empty
        // array.
        return ((DrsWorkloadCharacterization[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDrsQueryWorkloadCharacterization(ManagedObjectReference _this, ManagedObjectReference host, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("DrsQueryWorkloadCharacterization", new object[] {
                    _this,
                    host}, callback, asyncState);
    }
    
    /// <remarks/>
    public DrsWorkloadCharacterization[] EndDrsQueryWorkloadCharacterization(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        // Same cast as the blocking call, so a reply with no returnval elements also yields null
        // from the End method.
        return ((DrsWorkloadCharacterization[])(results[0]));
    }
    
    /// <remarks/>
    public void DrsQueryWorkloadCharacterizationAsync(ManagedObjectReference _this, ManagedObjectReference host) {
        this.DrsQueryWorkloadCharacterizationAsync(_this, host, null);
    }
    
    /// <remarks/>
    public void DrsQueryWorkloadCharacterizationAsync(ManagedObjectReference _this, ManagedObjectReference host, object userState) {
        if ((this.DrsQueryWorkloadCharacterizationOperationCompleted == null)) {
            this.DrsQueryWorkloadCharacterizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDrsQueryWorkloadCharacterizationOperationCompleted);
        }
        // The returned array is not available here; it comes back through
        // DrsQueryWorkloadCharacterizationCompleted when the reply has been processed.
        this.InvokeAsync("DrsQueryWorkloadCharacterization", new object[] {
                    _this,
                    host}, this.DrsQueryWorkloadCharacterizationOperationCompleted, userState);
    }
    
    private void OnDrsQueryWorkloadCharacterizationOperationCompleted(object arg) {
        if ((this.DrsQueryWorkloadCharacterizationCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The Results array is handed to DrsQueryWorkloadCharacterizationCompletedEventArgs so
            // subscribers can read the returned characterization array.
            this.DrsQueryWorkloadCharacterizationCompleted(this, new DrsQueryWorkloadCharacterizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DrsConfigureCorrelationDetector(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("pair")] DrsCorrelationPair[] pair) {
        // Each DrsCorrelationPair is sent as a repeated pair element; like the other configure
        // calls, it returns nothing and reports faults as exceptions.
        this.Invoke("DrsConfigureCorrelationDetector", new object[] {
                    _this,
                    pair});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDrsConfigureCorrelationDetector(ManagedObjectReference _this, DrsCorrelationPair[] pair, System.AsyncCallback callback, object asyncState) {
        // Pairs are passed to BeginInvoke as given; the returned IAsyncResult is needed by
        // EndDrsConfigureCorrelationDetector.
        return this.BeginInvoke("DrsConfigureCorrelationDetector", new object[] {
                    _this,
                    pair}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndDrsConfigureCorrelationDetector(System.IAsyncResult asyncResult) {
        // Rethrows any error from the call started by BeginDrsConfigureCorrelationDetector and
        // discards the empty result.
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void DrsConfigureCorrelationDetectorAsync(ManagedObjectReference _this, DrsCorrelationPair[] pair) {
        this.DrsConfigureCorrelationDetectorAsync(_this, pair, null);
    }
    
    /// <remarks/>
    public void DrsConfigureCorrelationDetectorAsync(ManagedObjectReference _this, DrsCorrelationPair[] pair, object userState) {
        // The callback field is filled on the first call and then reused for every later
        // event-based call to this operation.
        if ((this.DrsConfigureCorrelationDetectorOperationCompleted == null)) {
            this.DrsConfigureCorrelationDetectorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDrsConfigureCorrelationDetectorOperationCompleted);
        }
        this.InvokeAsync("DrsConfigureCorrelationDetector", new object[] {
                    _this,
                    pair}, this.DrsConfigureCorrelationDetectorOperationCompleted, userState);
    }
    
    private void OnDrsConfigureCorrelationDetectorOperationCompleted(object arg) {
        if ((this.drsConfigureCorrelationDetectorCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.drsConfigureCorrelationDetectorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ManagedObjectReference[] DrsQueryCorrelationResult(ManagedObjectReference _this, ManagedObjectReference datastore) {
        // datastore is sent as its own element next to _this, in the order given in the parameter
        // array.
        object[] results = this.Invoke("DrsQueryCorrelationResult", new object[] {
                    _this,
                    datastore});
        // Returns every returnval element from the reply as one array, or null when the reply
        // contains none.
        return ((ManagedObjectReference[])(results[0]));
    }
}
}
