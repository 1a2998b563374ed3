/*
 * Sends SOAP requests for a set of distributed-switch and portgroup operations and turns the
 * replies back into typed values. Each operation has several forms, and all of them go through the
 * base SoapHttpClientProtocol: a blocking call through Invoke, a Begin/End pair through
 * BeginInvoke and EndInvoke, and event-style Async overloads through InvokeAsync. The event style
 * builds one SendOrPostCallback per operation on first use, keeps it in a field of this partial
 * class and reuses it. That callback rewraps the base InvokeCompletedEventArgs into a
 * per-operation args type before raising the matching event. Every synchronous and End form reads
 * the reply value from index 0 of the returned object array.
 */
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;
using System.Xml.Serialization;
namespace InternalVimApi_60 {
public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Runs when an asynchronous CheckAddHost_Task call finishes. arg is the
    /// InvokeCompletedEventArgs posted by the base class, and it is converted only when the field
    /// tested below is non-null; otherwise the result and any error are dropped.
    /// </summary>
    private void OnCheckAddHost_TaskOperationCompleted(object arg) {
        if ((this.vd != null)) {
            // The cast holds because the base class hands InvokeCompletedEventArgs to every
            // completion callback. Results, Error, Cancelled and UserState pass through unchanged,
            // so the receiver sees the same outcome the base class saw.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.vd(this, new CheckAddHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
        /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ManagedObjectReference ReconfigureDVPortgroup_Task(ManagedObjectReference _this, DVPortgroupConfigSpec spec) {
        // Invoke wraps _this and spec in a request element named after the operation and blocks
        // until the reply arrives. It throws if the server answers with a SOAP fault, so nothing
        // below runs on failure.
        object[] results = this.Invoke("ReconfigureDVPortgroup_Task", new object[] {
                    _this,
                    spec});
        // The reply's returnval element is the single entry at index 0. A null entry passes the
        // cast as null, so callers should not assume a reference comes back.
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginReconfigureDVPortgroup_Task(ManagedObjectReference _this, DVPortgroupConfigSpec spec, System.AsyncCallback callback, object asyncState) {
        // Starts the same request without blocking. The returned IAsyncResult must later go to
        // EndReconfigureDVPortgroup_Task, not another End method, to collect the result or the
        // fault.
        return this.BeginInvoke("ReconfigureDVPortgroup_Task", new object[] {
                    _this,
                    spec}, callback, asyncState);
    }
    
    /// <remarks/>
    public ManagedObjectReference EndReconfigureDVPortgroup_Task(System.IAsyncResult asyncResult) {
        // EndInvoke blocks if the call is still running and rethrows any fault or transport error
        // here. Each Begin should be matched by one call to this method.
        object[] results = this.EndInvoke(asyncResult);
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public void ReconfigureDVPortgroup_TaskAsync(ManagedObjectReference _this, DVPortgroupConfigSpec spec) {
        // A null userState means the completion args carry no caller token, so calls started
        // through this overload cannot be told apart in the completion event.
        this.ReconfigureDVPortgroup_TaskAsync(_this, spec, null);
    }
    
    /// <remarks/>
    public void ReconfigureDVPortgroup_TaskAsync(ManagedObjectReference _this, DVPortgroupConfigSpec spec, object userState) {
        // The delegate is created only on the first asynchronous call of this operation and then
        // reused, so later calls do not allocate a new one.
        if ((this.ReconfigureDVPortgroup_TaskOperationCompleted == null)) {
            this.ReconfigureDVPortgroup_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureDVPortgroup_TaskOperationCompleted);
        }
        // InvokeAsync returns at once. On completion the base class posts the stored callback
        // through the synchronization context that was current here, so the event can run back on
        // a UI thread that started the call. userState is also the key that CancelAsync takes to
        // cancel this call.
        this.InvokeAsync("ReconfigureDVPortgroup_Task", new object[] {
                    _this,
                    spec}, this.ReconfigureDVPortgroup_TaskOperationCompleted, userState);
    }
    
    /// <summary>
    /// Uses the same rewrapping as the CheckAddHost_Task handler, but into
    /// ReconfigureDVPortgroup_TaskCompletedEventArgs. A null field means the completion, including
    /// any error, goes unnoticed.
    /// </summary>
    private void OnReconfigureDVPortgroup_TaskOperationCompleted(object arg) {
        if ((this.ve != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ve(this, new ReconfigureDVPortgroup_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
        /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ManagedObjectReference DVPortgroupRollback_Task(ManagedObjectReference _this, EntityBackupConfig entityBackup) {
        // Blocks only until the SOAP reply arrives. The single reference in results[0] is the
        // whole answer, and nothing here waits on any work that reference may stand for.
        object[] results = this.Invoke("DVPortgroupRollback_Task", new object[] {
                    _this,
                    entityBackup});
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDVPortgroupRollback_Task(ManagedObjectReference _this, EntityBackupConfig entityBackup, System.AsyncCallback callback, object asyncState) {
        // BeginInvoke finds the operation by this name string, so the SOAP attributes on the
        // synchronous DVPortgroupRollback_Task also shape this request and the string must match
        // that method name exactly. asyncState stays in the IAsyncResult and never reaches the
        // server.
        return this.BeginInvoke("DVPortgroupRollback_Task", new object[] {
                    _this,
                    entityBackup}, callback, asyncState);
    }
    
    /// <remarks/>
    public ManagedObjectReference EndDVPortgroupRollback_Task(System.IAsyncResult asyncResult) {
        // EndInvoke uses the same lookup, so the reply is read with the returnval mapping declared
        // on the synchronous method before index 0 is cast.
        object[] results = this.EndInvoke(asyncResult);
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public void DVPortgroupRollback_TaskAsync(ManagedObjectReference _this, EntityBackupConfig entityBackup) {
        // Forwards with a null token to the overload below, which starts the call.
        this.DVPortgroupRollback_TaskAsync(_this, entityBackup, null);
    }
    
    /// <remarks/>
    public void DVPortgroupRollback_TaskAsync(ManagedObjectReference _this, EntityBackupConfig entityBackup, object userState) 
    {
        // The delegate is built once and cached in DVPortgroupRollback_TaskOperationCompleted, and
        // every later rollback call posts its completion through that same instance.
        if ((this.DVPortgroupRollback_TaskOperationCompleted == null))
        {
            this.DVPortgroupRollback_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDVPortgroupRollback_TaskOperationCompleted);
        }
		// The operation name must equal the synchronous method's name, because the base class
		// finds the SOAP mapping for the request by that string.
		this.InvokeAsync("DVPortgroupRollback_Task", new object[] {
					_this,
					entityBackup}, this.DVPortgroupRollback_TaskOperationCompleted, userState);
	}
    
    /// <summary>
    /// Converts to DVPortgroupRollback_TaskCompletedEventArgs. The error and cancel flag travel
    /// with the result, so a receiver should check Error before reading the result.
    /// </summary>
    private void OnDVPortgroupRollback_TaskOperationCompleted(object arg) {
        if ((this.vf != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.vf(this, new DVPortgroupRollback_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
        /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public DistributedVirtualSwitchProductSpec[] QueryAvailableDvsSpec(ManagedObjectReference _this, bool recommended, [System.Xml.Serialization.XmlIgnoreAttribute()] bool recommendedSpecified) {
        // Three values go into the array, but recommendedSpecified is not sent itself. Under the
        // XmlSerializer Specified convention it decides whether recommended is written. For
        // example, (mgr, true, false) sends no recommended element at all, while (mgr, false,
        // true) sends recommended as false.
        object[] results = this.Invoke("QueryAvailableDvsSpec", new object[] {
                    _this,
                    recommended,
                    recommendedSpecified});
        // The reply's returnval elements are gathered into the array at index 0. A null entry
        // passes the cast, so callers should not assume a non-null array.
        return ((DistributedVirtualSwitchProductSpec[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginQueryAvailableDvsSpec(ManagedObjectReference _this, bool recommended, bool recommendedSpecified, System.AsyncCallback callback, object asyncState) {
        // This overload lacks the XmlIgnore marker, but the request is built from the synchronous
        // method's mapping, so recommendedSpecified controls recommended here in the same way.
        return this.BeginInvoke("QueryAvailableDvsSpec", new object[] {
                    _this,
                    recommended,
                    recommendedSpecified}, callback, asyncState);
    }
    
    /// <remarks/>
    public DistributedVirtualSwitchProductSpec[] EndQueryAvailableDvsSpec(System.IAsyncResult asyncResult) {
        // Same array cast as the synchronous form, applied only after EndInvoke has rethrown any
        // failure.
        object[] results = this.EndInvoke(asyncResult);
        return ((DistributedVirtualSwitchProductSpec[])(results[0]));
    }
    
    /// <remarks/>
    public void QueryAvailableDvsSpecAsync(ManagedObjectReference _this, bool recommended, bool recommendedSpecified) {
        // The Specified pairing still applies: recommended is left out of the request unless
        // recommendedSpecified is true.
        this.QueryAvailableDvsSpecAsync(_this, recommended, recommendedSpecified, null);
    }
    
    /// <remarks/>
    public void QueryAvailableDvsSpecAsync(ManagedObjectReference _this, bool recommended, bool recommendedSpecified, object userState) {
        if ((this.QueryAvailableDvsSpecOperationCompleted == null)) {
            this.QueryAvailableDvsSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAvailableDvsSpecOperationCompleted);
        }
        // Values must follow the synchronous signature's order, because the base class matches the
        // object array to that method's parameters by position.
        this.InvokeAsync("QueryAvailableDvsSpec", new object[] {
                    _this,
                    recommended,
                    recommendedSpecified}, this.QueryAvailableDvsSpecOperationCompleted, userState);
    }
    
    private void OnQueryAvailableDvsSpecOperationCompleted(object arg) {
        // This delivers QueryAvailableDvsSpec results through queryAvailableDvsSpecCompleted; the check happens when the
        // callback runs, not when the call starts.
        if ((this.queryAvailableDvsSpecCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.queryAvailableDvsSpecCompleted(this, new QueryAvailableDvsSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
        /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ManagedObjectReference[] QueryCompatibleHostForNewDvs(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, DistributedVirtualSwitchProductSpec switchProductSpec) {
        // container, recursive and switchProductSpec are all sent. recursive has no Specified
        // partner, so it is always written, even when false.
        object[] results = this.Invoke("QueryCompatibleHostForNewDvs", new object[] {
                    _this,
                    container,
                    recursive,
                    switchProductSpec});
        // Each returnval element in the reply becomes one reference in the array, in the order the
        // reply lists them.
        return ((ManagedObjectReference[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginQueryCompatibleHostForNewDvs(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, DistributedVirtualSwitchProductSpec switchProductSpec, System.AsyncCallback callback, object asyncState) {
        // The order of these four values must match the synchronous method, since BeginInvoke maps
        // them onto its parameters by position.
        return this.BeginInvoke("QueryCompatibleHostForNewDvs", new object[] {
                    _this,
                    container,
                    recursive,
                    switchProductSpec}, callback, asyncState);
    }
    
    /// <remarks/>
    public ManagedObjectReference[] EndQueryCompatibleHostForNewDvs(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ManagedObjectReference[])(results[0]));
    }
    
    /// <remarks/>
    public void QueryCompatibleHostForNewDvsAsync(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, DistributedVirtualSwitchProductSpec switchProductSpec) {
        // Calls started here report a null UserState in their completion args.
        this.QueryCompatibleHostForNewDvsAsync(_this, container, recursive, switchProductSpec, null);
    }
    
    /// <remarks/>
    public void QueryCompatibleHostForNewDvsAsync(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, DistributedVirtualSwitchProductSpec switchProductSpec, object userState) {
        // One delegate serves every asynchronous call of this operation. It is created here only
        // when the field is still null.
        if ((this.QueryCompatibleHostForNewDvsOperationCompleted == null)) {
            this.QueryCompatibleHostForNewDvsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryCompatibleHostForNewDvsOperationCompleted);
        }
        this.InvokeAsync("QueryCompatibleHostForNewDvs", new object[] {
                    _this,
                    container,
                    recursive,
                    switchProductSpec}, this.QueryCompatibleHostForNewDvsOperationCompleted, userState);
    }
    
    private void OnQueryCompatibleHostForNewDvsOperationCompleted(object arg) {
        // This routes QueryCompatibleHostForNewDvs completion to queryCompatibleHostForNewDvsCompleted.
        if ((this.queryCompatibleHostForNewDvsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.queryCompatibleHostForNewDvsCompleted(this, new QueryCompatibleHostForNewDvsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
        /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ManagedObjectReference[] QueryCompatibleHostForExistingDvs(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, ManagedObjectReference dvs) {
        // Differs from the new-switch query only in sending an existing switch reference as dvs
        // instead of a product spec. The request shape and the array result are otherwise handled
        // the same way.
        object[] results = this.Invoke("QueryCompatibleHostForExistingDvs", new object[] {
                    _this,
                    container,
                    recursive,
                    dvs});
        return ((ManagedObjectReference[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginQueryCompatibleHostForExistingDvs(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, ManagedObjectReference dvs, System.AsyncCallback callback, object asyncState) {
        // asyncState and callback stay with the base class; the server sees the same four values
        // as the blocking form.
        return this.BeginInvoke("QueryCompatibleHostForExistingDvs", new object[] {
                    _this,
                    container,
                    recursive,
                    dvs}, callback, asyncState);
    }
    
    /// <remarks/>
    public ManagedObjectReference[] EndQueryCompatibleHostForExistingDvs(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ManagedObjectReference[])(results[0]));
    }
    
    /// <remarks/>
    public void QueryCompatibleHostForExistingDvsAsync(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, ManagedObjectReference dvs) {
        // Forwards with a null userState, so completions from this overload carry no token.
        this.QueryCompatibleHostForExistingDvsAsync(_this, container, recursive, dvs, null);
    }
    
    /// <remarks/>
    public void QueryCompatibleHostForExistingDvsAsync(ManagedObjectReference _this, ManagedObjectReference container, bool recursive, ManagedObjectReference dvs, object userState) {
        if ((this.QueryCompatibleHostForExistingDvsOperationCompleted == null)) {
            this.QueryCompatibleHostForExistingDvsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryCompatibleHostForExistingDvsOperationCompleted);
        }
        this.InvokeAsync("QueryCompatibleHostForExistingDvs", new object[] {
                    _this,
                    container,
                    recursive,
                    dvs}, this.QueryCompatibleHostForExistingDvsOperationCompleted, userState);
    }
    
    private void OnQueryCompatibleHostForExistingDvsOperationCompleted(object arg) {
        // This routes QueryCompatibleHostForExistingDvs completion to queryCompatibleHostForExistingDvsCompleted.
        if ((this.queryCompatibleHostForExistingDvsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.queryCompatibleHostForExistingDvsCompleted(this, new QueryCompatibleHostForExistingDvsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
        /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public DistributedVirtualSwitchHostProductSpec[] QueryDvsCompatibleHostSpec(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec) {
        // Besides _this, the product spec is the only input. The reply is an array of host product
        // specs, not references.
        object[] results = this.Invoke("QueryDvsCompatibleHostSpec", new object[] {
                    _this,
                    switchProductSpec});
        return ((DistributedVirtualSwitchHostProductSpec[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginQueryDvsCompatibleHostSpec(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec, System.AsyncCallback callback, object asyncState) {
        // Uses the request mapping of QueryDvsCompatibleHostSpec, found by the name string.
        return this.BeginInvoke("QueryDvsCompatibleHostSpec", new object[] {
                    _this,
                    switchProductSpec}, callback, asyncState);
    }
    
    /// <remarks/>
    public DistributedVirtualSwitchHostProductSpec[] EndQueryDvsCompatibleHostSpec(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DistributedVirtualSwitchHostProductSpec[])(results[0]));
    }
    
    /// <remarks/>
    public void QueryDvsCompatibleHostSpecAsync(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec) {
        this.QueryDvsCompatibleHostSpecAsync(_this, switchProductSpec, null);
    }
    
    /// <remarks/>
    public void QueryDvsCompatibleHostSpecAsync(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec, object userState) {
        if ((this.QueryDvsCompatibleHostSpecOperationCompleted == null)) {
            this.QueryDvsCompatibleHostSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDvsCompatibleHostSpecOperationCompleted);
        }
        this.InvokeAsync("QueryDvsCompatibleHostSpec", new object[] {
                    _this,
                    switchProductSpec}, this.QueryDvsCompatibleHostSpecOperationCompleted, userState);
    }
    
    private void OnQueryDvsCompatibleHostSpecOperationCompleted(object arg) {
        // This routes QueryDvsCompatibleHostSpec completion to queryDvsCompatibleHostSpecCompleted.
        if ((this.queryDvsCompatibleHostSpecCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.queryDvsCompatibleHostSpecCompleted(this, new QueryDvsCompatibleHostSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
        /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public DVSFeatureCapability QueryDvsFeatureCapability(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec) {
        // The reply is a single DVSFeatureCapability object rather than an array. An absent
        // returnval leaves a null entry that the cast passes through.
        object[] results = this.Invoke("QueryDvsFeatureCapability", new object[] {
                    _this,
                    switchProductSpec});
        return ((DVSFeatureCapability)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginQueryDvsFeatureCapability(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec, System.AsyncCallback callback, object asyncState) {
        // The request carries the same two values as the blocking form; callback and asyncState
        // stay on the client.
        return this.BeginInvoke("QueryDvsFeatureCapability", new object[] {
                    _this,
                    switchProductSpec}, callback, asyncState);
    }
    
    /// <remarks/>
    public DVSFeatureCapability EndQueryDvsFeatureCapability(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DVSFeatureCapability)(results[0]));
    }
    
    /// <remarks/>
    public void QueryDvsFeatureCapabilityAsync(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec) {
        this.QueryDvsFeatureCapabilityAsync(_this, switchProductSpec, null);
    }
    
    /// <remarks/>
    public void QueryDvsFeatureCapabilityAsync(ManagedObjectReference _this, DistributedVirtualSwitchProductSpec switchProductSpec, object userState) {
        // The delegate is created once and kept for all later feature-capability calls.
        if ((this.QueryDvsFeatureCapabilityOperationCompleted == null)) {
            this.QueryDvsFeatureCapabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDvsFeatureCapabilityOperationCompleted);
        }
        this.InvokeAsync("QueryDvsFeatureCapability", new object[] {
                    _this,
                    switchProductSpec}, this.QueryDvsFeatureCapabilityOperationCompleted, userState);
    }
    
    private void OnQueryDvsFeatureCapabilityOperationCompleted(object arg) {
        // This routes QueryDvsFeatureCapability completion to queryDvsFeatureCapabilityCompleted.
        if ((this.queryDvsFeatureCapabilityCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.queryDvsFeatureCapabilityCompleted(this, new QueryDvsFeatureCapabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
        /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ManagedObjectReference QueryDvsByUuid(ManagedObjectReference _this, string uuid) {
        // The switch is looked up by the uuid text given. The answer is the one reference at index
        // 0, which may be null.
        object[] results = this.Invoke("QueryDvsByUuid", new object[] {
                    _this,
                    uuid});
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginQueryDvsByUuid(ManagedObjectReference _this, string uuid, System.AsyncCallback callback, object asyncState) {
        // This must be paired with EndQueryDvsByUuid to obtain the reference or the rethrown
        // fault.
        return this.BeginInvoke("QueryDvsByUuid", new object[] {
                    _this,
                    uuid}, callback, asyncState);
    }
    
    /// <remarks/>
    public ManagedObjectReference EndQueryDvsByUuid(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public void QueryDvsByUuidAsync(ManagedObjectReference _this, string uuid) {
        this.QueryDvsByUuidAsync(_this, uuid, null);
    }
    
    /// <remarks/>
    public void QueryDvsByUuidAsync(ManagedObjectReference _this, string uuid, object userState) {
        // The delegate is created lazily, as for the other operations, and shared by every call of
        // this one.
        if ((this.QueryDvsByUuidOperationCompleted == null)) {
            this.QueryDvsByUuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDvsByUuidOperationCompleted);
        }
        this.InvokeAsync("QueryDvsByUuid", new object[] {
                    _this,
                    uuid}, this.QueryDvsByUuidOperationCompleted, userState);
    }
    
    private void OnQueryDvsByUuidOperationCompleted(object arg) {
        // This routes QueryDvsByUuid completion to queryDvsByUuidCompleted.
        if ((this.queryDvsByUuidCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.queryDvsByUuidCompleted(this, new QueryDvsByUuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
        /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public DVSManagerDvsConfigTarget QueryDvsConfigTarget(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference dvs) {
        // host and dvs are sent after _this in this order, which must match the parameter order of
        // the synchronous signature.
        object[] results = this.Invoke("QueryDvsConfigTarget", new object[] {
                    _this,
                    host,
                    dvs});
        return ((DVSManagerDvsConfigTarget)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginQueryDvsConfigTarget(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference dvs, System.AsyncCallback callback, object asyncState) {
        // The same three values go out as in the blocking form; only the completion path differs.
        return this.BeginInvoke("QueryDvsConfigTarget", new object[] {
                    _this,
                    host,
                    dvs}, callback, asyncState);
    }
    
    /// <remarks/>
    public DVSManagerDvsConfigTarget EndQueryDvsConfigTarget(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DVSManagerDvsConfigTarget)(results[0]));
    }
    
    /// <remarks/>
    public void QueryDvsConfigTargetAsync(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference dvs) {
        this.QueryDvsConfigTargetAsync(_this, host, dvs, null);
    }
    
    /// <remarks/>
    public void QueryDvsConfigTargetAsync(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference dvs, object userState) {
        if ((this.QueryDvsConfigTargetOperationCompleted == null)) {
            this.QueryDvsConfigTargetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDvsConfigTargetOperationCompleted);
        }
        this.InvokeAsync("QueryDvsConfigTarget", new object[] {
                    _this,
                    host,
                    dvs}, this.QueryDvsConfigTargetOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises QueryDvsConfigTargetCompleted, whose name is capitalised unlike the fields tested by
    /// the earlier handlers. With no subscriber the reply is dropped.
    /// </summary>
    private void OnQueryDvsConfigTargetOperationCompleted(object arg) {
        if ((this.QueryDvsConfigTargetCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.QueryDvsConfigTargetCompleted(this, new QueryDvsConfigTargetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
        /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public DistributedVirtualSwitchManagerCompatibilityResult[] QueryDvsCheckCompatibility(ManagedObjectReference _this, DistributedVirtualSwitchManagerHostContainer hostContainer, DistributedVirtualSwitchManagerDvsProductSpec dvsProductSpec, [System.Xml.Serialization.XmlElementAttribute("hostFilterSpec")] DistributedVirtualSwitchManagerHostDvsFilterSpec[] hostFilterSpec) {
        // hostFilterSpec is marked XmlElement, so the array is written as repeated hostFilterSpec
        // elements with no wrapping element, and a null or empty array writes none. For example,
        // two filter specs become two sibling hostFilterSpec elements after dvsProductSpec.
        object[] results = this.Invoke("QueryDvsCheckCompatibility", new object[] {
                    _this,
                    hostContainer,
                    dvsProductSpec,
                    hostFilterSpec});
        // Each returnval element in the reply becomes one compatibility result in the array at
        // index 0.
        return ((DistributedVirtualSwitchManagerCompatibilityResult[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginQueryDvsCheckCompatibility(ManagedObjectReference _this, DistributedVirtualSwitchManagerHostContainer hostContainer, DistributedVirtualSwitchManagerDvsProductSpec dvsProductSpec, DistributedVirtualSwitchManagerHostDvsFilterSpec[] hostFilterSpec, System.AsyncCallback callback, object asyncState) {
        // hostFilterSpec has no XmlElement marker in this overload, yet the array is written the
        // same way, because the mapping comes from the synchronous method.
        return this.BeginInvoke("QueryDvsCheckCompatibility", new object[] {
                    _this,
                    hostContainer,
                    dvsProductSpec,
                    hostFilterSpec}, callback, asyncState);
    }
    
    /// <remarks/>
    public DistributedVirtualSwitchManagerCompatibilityResult[] EndQueryDvsCheckCompatibility(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DistributedVirtualSwitchManagerCompatibilityResult[])(results[0]));
    }
    
    /// <remarks/>
    public void QueryDvsCheckCompatibilityAsync(ManagedObjectReference _this, DistributedVirtualSwitchManagerHostContainer hostContainer, DistributedVirtualSwitchManagerDvsProductSpec dvsProductSpec, DistributedVirtualSwitchManagerHostDvsFilterSpec[] hostFilterSpec) {
        this.QueryDvsCheckCompatibilityAsync(_this, hostContainer, dvsProductSpec, hostFilterSpec, null);
    }
    
    /// <remarks/>
    public void QueryDvsCheckCompatibilityAsync(ManagedObjectReference _this, DistributedVirtualSwitchManagerHostContainer hostContainer, DistributedVirtualSwitchManagerDvsProductSpec dvsProductSpec, DistributedVirtualSwitchManagerHostDvsFilterSpec[] hostFilterSpec, object userState) {
        // The delegate is created on first use and reused for every later compatibility check.
        if ((this.QueryDvsCheckCompatibilityOperationCompleted == null)) {
            this.QueryDvsCheckCompatibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryDvsCheckCompatibilityOperationCompleted);
        }
        this.InvokeAsync("QueryDvsCheckCompatibility", new object[] {
                    _this,
                    hostContainer,
                    dvsProductSpec,
                    hostFilterSpec}, this.QueryDvsCheckCompatibilityOperationCompleted, userState);
    }
    
    /// <summary>
    /// Follows the same completion pattern. Error in the args should be checked before the result
    /// is read.
    /// </summary>
    private void OnQueryDvsCheckCompatibilityOperationCompleted(object arg) {
        if ((this.QueryDvsCheckCompatibilityCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.QueryDvsCheckCompatibilityCompleted(this, new QueryDvsCheckCompatibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
        /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
    public ManagedObjectReference UpdateDvsOpaqueData_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("selectionSet")] SelectionSet[] selectionSet, [System.Xml.Serialization.XmlElementAttribute("opaqueDataSpec")] DVSOpaqueDataConfigSpec[] opaqueDataSpec, bool isRuntime) {
        // selectionSet and opaqueDataSpec are each flattened into repeated elements under their
        // own names. isRuntime has no Specified partner and is always sent.
        object[] results = this.Invoke("UpdateDvsOpaqueData_Task", new object[] {
                    _this,
                    selectionSet,
                    opaqueDataSpec,
                    isRuntime});
        // The reply is a single reference at index 0. The opaque data update itself is not
        // observed here.
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginUpdateDvsOpaqueData_Task(ManagedObjectReference _this, SelectionSet[] selectionSet, DVSOpaqueDataConfigSpec[] opaqueDataSpec, bool isRuntime, System.AsyncCallback callback, object asyncState) {
        // The four request values keep the synchronous form's positional order.
        return this.BeginInvoke("UpdateDvsOpaqueData_Task", new object[] {
                    _this,
                    selectionSet,
                    opaqueDataSpec,
                    isRuntime}, callback, asyncState);
    }
    
    /// <remarks/>
    public ManagedObjectReference EndUpdateDvsOpaqueData_Task(System.IAsyncResult asyncResult) {
        // EndInvoke rethrows any fault from the update before the cast runs.
        object[] results = this.EndInvoke(asyncResult);
        return ((ManagedObjectReference)(results[0]));
    }
    
    /// <remarks/>
    public void UpdateDvsOpaqueData_TaskAsync(ManagedObjectReference _this, SelectionSet[] selectionSet, DVSOpaqueDataConfigSpec[] opaqueDataSpec, bool isRuntime) {
        // Forwards with a null userState to the overload that takes one.
        this.UpdateDvsOpaqueData_TaskAsync(_this, selectionSet, opaqueDataSpec, isRuntime, null);
    }
}
}
