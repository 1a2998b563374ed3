/*
 * Sends alarm, EVC-mode and add-host check requests to a remote SOAP service as methods of the
 * partial InternalVimService client, which builds every request on the SoapHttpClientProtocol base
 * class as document/literal with wrapped parameters. Each operation comes in three calling styles
 * that share one operation name string: a blocking method using Invoke, a Begin/End pair using
 * BeginInvoke and EndInvoke, and an event-based pair of Async overloads using InvokeAsync. Only
 * the blocking method carries the SoapDocumentMethod attribute, and the base class finds that
 * metadata through the name string, so the Begin and Async variants depend on it too. The Async
 * overloads create one SendOrPostCallback per operation on first use and keep it in a field for
 * later calls. The completion handlers turn the base class's InvokeCompletedEventArgs into event
 * arguments for that operation and pass them on only when the target delegate is non-null.
 */
namespace InternalVimApi_60 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public bool AreAlarmActionsEnabled(ManagedObjectReference _this, ManagedObjectReference entity) {
            // Invoke blocks until the response arrives. It finds this operation's serialization
            // metadata by the name string, so the string must equal this method's name exactly. It
            // then serializes the array by position: _this first, then entity, following the order
            // of the parameters. A SOAP fault from the server comes back here as an exception
            // rather than as a result.
            object[] results = this.Invoke("AreAlarmActionsEnabled", new object[] {
                        _this,
                        entity});
            // The first entry of results holds the value the returnval element attribute maps from
            // the response, and the cast unboxes it to bool; a null entry would make this unboxing
            // throw.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAreAlarmActionsEnabled(ManagedObjectReference _this, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The IAsyncResult it returns must later be
            // passed to EndAreAlarmActionsEnabled. The callback runs when the call completes, and
            // asyncState is handed back only through that IAsyncResult.
            return this.BeginInvoke("AreAlarmActionsEnabled", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAreAlarmActionsEnabled(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any error from it, so
            // faults show up here rather than in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AreAlarmActionsEnabledAsync(ManagedObjectReference _this, ManagedObjectReference entity) {
            // Passes a null userState, so completions of calls made through this overload cannot
            // be told apart by their state in the completed event.
            this.AreAlarmActionsEnabledAsync(_this, entity, null);
        }
        
        /// <remarks/>
        public void AreAlarmActionsEnabledAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) {
            // The callback is created the first time either Async overload runs and is then
            // cached. Later calls reuse this one delegate, which is bound to
            // OnAreAlarmActionsEnabledOperationCompleted.
            if ((this.AreAlarmActionsEnabledOperationCompleted == null)) {
                this.AreAlarmActionsEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAreAlarmActionsEnabledOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the base class posts the cached
            // callback with an InvokeCompletedEventArgs, and userState travels with it so the
            // caller can match each completion to its call or cancel that call through
            // CancelAsync.
            this.InvokeAsync("AreAlarmActionsEnabled", new object[] {
                        _this,
                        entity}, this.AreAlarmActionsEnabledOperationCompleted, userState);
        }
        
        /// <summary>
        /// The parameter is typed object because SendOrPostCallback takes object; the cast below
        /// relies on InvokeAsync always posting an InvokeCompletedEventArgs.
        /// </summary>
        private void OnAreAlarmActionsEnabledOperationCompleted(object arg) {
            // If no handler is attached, the completion is dropped silently, along with any error
            // or cancellation it reports.
            if ((this.areAlarmActionsEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied over unchanged, so the
                // handler gets the raw results array together with the error and cancellation
                // state.
                this.areAlarmActionsEnabledCompleted(this, new AreAlarmActionsEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnableAlarmActions(ManagedObjectReference _this, ManagedObjectReference entity, bool enabled) {
            // The results array from Invoke is ignored because this operation returns nothing.
            // enabled is boxed as the third entry, and since the array holds a copy of the value,
            // later changes to the caller's variable do not affect this request.
            this.Invoke("EnableAlarmActions", new object[] {
                        _this,
                        entity,
                        enabled});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnableAlarmActions(ManagedObjectReference _this, ManagedObjectReference entity, bool enabled, System.AsyncCallback callback, object asyncState) {
            // Uses the same three-entry order as EnableAlarmActions. The caller must pair this
            // call with EndEnableAlarmActions to see when it completes and whether it failed.
            return this.BeginInvoke("EnableAlarmActions", new object[] {
                        _this,
                        entity,
                        enabled}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndEnableAlarmActions(System.IAsyncResult asyncResult) {
            // Called only so the method waits for the call and rethrows its errors; nothing is
            // read from the results.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void EnableAlarmActionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, bool enabled) {
            this.EnableAlarmActionsAsync(_this, entity, enabled, null);
        }
        
        /// <remarks/>
        public void EnableAlarmActionsAsync(ManagedObjectReference _this, ManagedObjectReference entity, bool enabled, object userState) {
            // A null field here only means that no async call of this operation has been made on
            // this instance yet; the first call binds OnEnableAlarmActionsOperationCompleted.
            if ((this.EnableAlarmActionsOperationCompleted == null)) {
                this.EnableAlarmActionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableAlarmActionsOperationCompleted);
            }
            // Posts the cached callback when the call completes, carrying userState along just as
            // the other Async overloads do.
            this.InvokeAsync("EnableAlarmActions", new object[] {
                        _this,
                        entity,
                        enabled}, this.EnableAlarmActionsOperationCompleted, userState);
        }
        
        private void OnEnableAlarmActionsOperationCompleted(object arg) {
            if ((this.enableAlarmActionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation returns nothing, plain AsyncCompletedEventArgs is used and
                // invokeArgs.Results is not passed on.
                this.enableAlarmActionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public AlarmState[] GetAlarmState(ManagedObjectReference _this, ManagedObjectReference entity) {
            // Uses the same positional layout as AreAlarmActionsEnabled, _this and then entity,
            // under a different operation name, and gets back an array of AlarmState.
            object[] results = this.Invoke("GetAlarmState", new object[] {
                        _this,
                        entity});
            // This is a reference cast, so unlike the bool unboxing above, a null entry comes
            // through as a null array instead of throwing; callers should check for null as well
            // as for an empty array.
            return ((AlarmState[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAlarmState(ManagedObjectReference _this, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            // asyncState is separate from the userState of the event-based overloads; it is only
            // returned through the IAsyncResult.
            return this.BeginInvoke("GetAlarmState", new object[] {
                        _this,
                        entity}, callback, asyncState);
        }
        
        /// <remarks/>
        public AlarmState[] EndGetAlarmState(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult from BeginGetAlarmState; EndInvoke blocks until that
            // call finishes and then returns the same AlarmState array the blocking method would.
            object[] results = this.EndInvoke(asyncResult);
            return ((AlarmState[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAlarmStateAsync(ManagedObjectReference _this, ManagedObjectReference entity) {
            this.GetAlarmStateAsync(_this, entity, null);
        }
        
        /// <remarks/>
        public void GetAlarmStateAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) {
            // Binds OnGetAlarmStateOperationCompleted once per instance; the delegate is reused
            // for every later GetAlarmStateAsync call.
            if ((this.GetAlarmStateOperationCompleted == null)) {
                this.GetAlarmStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlarmStateOperationCompleted);
            }
            this.InvokeAsync("GetAlarmState", new object[] {
                        _this,
                        entity}, this.GetAlarmStateOperationCompleted, userState);
        }
        
        private void OnGetAlarmStateOperationCompleted(object arg) {
            if ((this.getAlarmStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetAlarmStateCompletedEventArgs gets the whole Results array, whose first entry
                // is the AlarmState array read from returnval.
                this.getAlarmStateCompleted(this, new GetAlarmStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AcknowledgeAlarm(ManagedObjectReference _this, ManagedObjectReference alarm, ManagedObjectReference entity) {
            // The order is _this, alarm, entity. Both of the last two are ManagedObjectReference,
            // so swapping them would still compile, but each value would then be sent in the
            // other's element.
            this.Invoke("AcknowledgeAlarm", new object[] {
                        _this,
                        alarm,
                        entity});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAcknowledgeAlarm(ManagedObjectReference _this, ManagedObjectReference alarm, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
            // Keeps exactly the parameter order of AcknowledgeAlarm, because the base class
            // serializes by position using that method's metadata.
            return this.BeginInvoke("AcknowledgeAlarm", new object[] {
                        _this,
                        alarm,
                        entity}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAcknowledgeAlarm(System.IAsyncResult asyncResult) {
            // Rethrows any error from the acknowledgement; the results are not read because the
            // operation is void.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AcknowledgeAlarmAsync(ManagedObjectReference _this, ManagedObjectReference alarm, ManagedObjectReference entity) {
            this.AcknowledgeAlarmAsync(_this, alarm, entity, null);
        }
        
        /// <remarks/>
        public void AcknowledgeAlarmAsync(ManagedObjectReference _this, ManagedObjectReference alarm, ManagedObjectReference entity, object userState) {
            // The completion delegate is created once and kept in
            // AcknowledgeAlarmOperationCompleted, and later calls find it non-null and reuse it.
            if ((this.AcknowledgeAlarmOperationCompleted == null)) {
                this.AcknowledgeAlarmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcknowledgeAlarmOperationCompleted);
            }
            this.InvokeAsync("AcknowledgeAlarm", new object[] {
                        _this,
                        alarm,
                        entity}, this.AcknowledgeAlarmOperationCompleted, userState);
        }
        
        private void OnAcknowledgeAlarmOperationCompleted(object arg) {
            if ((this.acknowledgeAlarmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Since the operation returns nothing, the handler only receives the error,
                // cancellation and user state.
                this.acknowledgeAlarmCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetAlarmStatus(ManagedObjectReference _this, ManagedObjectReference alarm, ManagedObjectReference entity, ManagedEntityStatus status) {
            // The order must be _this, alarm, entity, status. status is an enum, which the XML
            // serializer writes as text rather than as its numeric value.
            this.Invoke("SetAlarmStatus", new object[] {
                        _this,
                        alarm,
                        entity,
                        status});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetAlarmStatus(ManagedObjectReference _this, ManagedObjectReference alarm, ManagedObjectReference entity, ManagedEntityStatus status, System.AsyncCallback callback, object asyncState) {
            // Uses the same four-entry order as SetAlarmStatus; asyncState comes back only through
            // the IAsyncResult.
            return this.BeginInvoke("SetAlarmStatus", new object[] {
                        _this,
                        alarm,
                        entity,
                        status}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetAlarmStatus(System.IAsyncResult asyncResult) {
            // Waits for the call to finish and rethrows any failure; there is no value to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetAlarmStatusAsync(ManagedObjectReference _this, ManagedObjectReference alarm, ManagedObjectReference entity, ManagedEntityStatus status) {
            this.SetAlarmStatusAsync(_this, alarm, entity, status, null);
        }
        
        /// <remarks/>
        public void SetAlarmStatusAsync(ManagedObjectReference _this, ManagedObjectReference alarm, ManagedObjectReference entity, ManagedEntityStatus status, object userState) {
            if ((this.SetAlarmStatusOperationCompleted == null)) {
                this.SetAlarmStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAlarmStatusOperationCompleted);
            }
            // status is the fourth array entry, matching its position in the SetAlarmStatus
            // signature that the base class reads the metadata from.
            this.InvokeAsync("SetAlarmStatus", new object[] {
                        _this,
                        alarm,
                        entity,
                        status}, this.SetAlarmStatusOperationCompleted, userState);
        }
        
        private void OnSetAlarmStatusOperationCompleted(object arg) {
            if ((this.setAlarmStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets AsyncCompletedEventArgs without results, in the same way as the
                // other void operations in this class.
                this.setAlarmStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConfigureEvcMode_Task(ManagedObjectReference _this, string evcModeKey) {
            // Returns as soon as the response arrives, giving back the ManagedObjectReference the
            // service sends as returnval. evcModeKey is sent as the second wrapped element,
            // unchanged.
            object[] results = this.Invoke("ConfigureEvcMode_Task", new object[] {
                        _this,
                        evcModeKey});
            // The reference cast lets a null entry through as null rather than throwing.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConfigureEvcMode_Task(ManagedObjectReference _this, string evcModeKey, System.AsyncCallback callback, object asyncState) {
            // Starts the same request asynchronously; EndConfigureEvcMode_Task later produces the
            // ManagedObjectReference.
            return this.BeginInvoke("ConfigureEvcMode_Task", new object[] {
                        _this,
                        evcModeKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndConfigureEvcMode_Task(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the request and otherwise returns the reference from the
            // first entry of the results.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ConfigureEvcMode_TaskAsync(ManagedObjectReference _this, string evcModeKey) {
            this.ConfigureEvcMode_TaskAsync(_this, evcModeKey, null);
        }
        
        /// <remarks/>
        public void ConfigureEvcMode_TaskAsync(ManagedObjectReference _this, string evcModeKey, object userState) {
            // Binds OnConfigureEvcMode_TaskOperationCompleted on the first call only.
            if ((this.ConfigureEvcMode_TaskOperationCompleted == null)) {
                this.ConfigureEvcMode_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureEvcMode_TaskOperationCompleted);
            }
            // evcModeKey is copied into the array at call time; the request is sent later on the
            // base class's asynchronous path.
            this.InvokeAsync("ConfigureEvcMode_Task", new object[] {
                        _this,
                        evcModeKey}, this.ConfigureEvcMode_TaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results so a handler can reach the returned ManagedObjectReference through
        /// ConfigureEvcMode_TaskCompletedEventArgs.
        /// </summary>
        private void OnConfigureEvcMode_TaskOperationCompleted(object arg) {
            // The arguments are cast and passed on to uv only when uv is non-null; otherwise the
            // completion is ignored.
            if ((this.uv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uv(this, new ConfigureEvcMode_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DisableEvcMode_Task(ManagedObjectReference _this) {
            // Only _this is sent, so the array has a single entry, matching the method's one
            // parameter.
            object[] results = this.Invoke("DisableEvcMode_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDisableEvcMode_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // The single-entry array must match the one in DisableEvcMode_Task, because both calls
            // use the same operation metadata.
            return this.BeginInvoke("DisableEvcMode_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndDisableEvcMode_Task(System.IAsyncResult asyncResult) {
            // Returns the ManagedObjectReference read from returnval, or rethrows the error the
            // request failed with.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void DisableEvcMode_TaskAsync(ManagedObjectReference _this) {
            this.DisableEvcMode_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void DisableEvcMode_TaskAsync(ManagedObjectReference _this, object userState) {
            // Binds OnDisableEvcMode_TaskOperationCompleted once and reuses it for later calls on
            // this instance.
            if ((this.DisableEvcMode_TaskOperationCompleted == null)) {
                this.DisableEvcMode_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableEvcMode_TaskOperationCompleted);
            }
            this.InvokeAsync("DisableEvcMode_Task", new object[] {
                        _this}, this.DisableEvcMode_TaskOperationCompleted, userState);
        }
        
        private void OnDisableEvcMode_TaskOperationCompleted(object arg) {
            // The arguments are passed to uw only when uw is non-null, with the raw Results
            // included so the returned reference is available.
            if ((this.uw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uw(this, new DisableEvcMode_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckConfigureEvcMode_Task(ManagedObjectReference _this, string evcModeKey) {
            // Takes the same parameters and gives the same kind of result as
            // ConfigureEvcMode_Task, but under its own operation name, so the server receives a
            // different wrapper element.
            object[] results = this.Invoke("CheckConfigureEvcMode_Task", new object[] {
                        _this,
                        evcModeKey});
            return ((ManagedObjectReference)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCheckConfigureEvcMode_Task(ManagedObjectReference _this, string evcModeKey, System.AsyncCallback callback, object asyncState) {
            // Must be completed with EndCheckConfigureEvcMode_Task, which returns the reference or
            // rethrows the fault.
            return this.BeginInvoke("CheckConfigureEvcMode_Task", new object[] {
                        _this,
                        evcModeKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCheckConfigureEvcMode_Task(System.IAsyncResult asyncResult) {
            // Waits for the call if it is still running, then casts the first entry of the results
            // to ManagedObjectReference.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CheckConfigureEvcMode_TaskAsync(ManagedObjectReference _this, string evcModeKey) {
            this.CheckConfigureEvcMode_TaskAsync(_this, evcModeKey, null);
        }
        
        /// <remarks/>
        public void CheckConfigureEvcMode_TaskAsync(ManagedObjectReference _this, string evcModeKey, object userState) {
            // Caches the SendOrPostCallback bound to
            // OnCheckConfigureEvcMode_TaskOperationCompleted on first use.
            if ((this.CheckConfigureEvcMode_TaskOperationCompleted == null)) {
                this.CheckConfigureEvcMode_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckConfigureEvcMode_TaskOperationCompleted);
            }
            this.InvokeAsync("CheckConfigureEvcMode_Task", new object[] {
                        _this,
                        evcModeKey}, this.CheckConfigureEvcMode_TaskOperationCompleted, userState);
        }
        
        private void OnCheckConfigureEvcMode_TaskOperationCompleted(object arg) {
            // The completion goes on to ux only when ux is non-null; the results array travels
            // inside CheckConfigureEvcMode_TaskCompletedEventArgs.
            if ((this.ux != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ux(this, new CheckConfigureEvcMode_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckAddHostEvc_Task(ManagedObjectReference _this, HostConnectSpec cnxSpec) {
            // cnxSpec is a HostConnectSpec object that the serializer writes as a nested element
            // after _this inside the wrapper.
            object[] results = this.Invoke("CheckAddHostEvc_Task", new object[] {
                        _this,
                        cnxSpec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckAddHostEvc_Task(ManagedObjectReference _this, HostConnectSpec cnxSpec, System.AsyncCallback callback, object asyncState) {
            // Sends the same two entries as CheckAddHostEvc_Task without blocking; the reference
            // is returned by EndCheckAddHostEvc_Task.
            return this.BeginInvoke("CheckAddHostEvc_Task", new object[] {
                        _this,
                        cnxSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCheckAddHostEvc_Task(System.IAsyncResult asyncResult) {
            // Returns the ManagedObjectReference from the response, or rethrows the error from the
            // request.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CheckAddHostEvc_TaskAsync(ManagedObjectReference _this, HostConnectSpec cnxSpec) {
            this.CheckAddHostEvc_TaskAsync(_this, cnxSpec, null);
        }
        
        /// <remarks/>
        public void CheckAddHostEvc_TaskAsync(ManagedObjectReference _this, HostConnectSpec cnxSpec, object userState) {
            // Binds OnCheckAddHostEvc_TaskOperationCompleted once for this instance.
            if ((this.CheckAddHostEvc_TaskOperationCompleted == null)) {
                this.CheckAddHostEvc_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckAddHostEvc_TaskOperationCompleted);
            }
            // The array holds the same cnxSpec reference the caller passed, and the object is
            // serialized when the request is sent.
            this.InvokeAsync("CheckAddHostEvc_Task", new object[] {
                        _this,
                        cnxSpec}, this.CheckAddHostEvc_TaskOperationCompleted, userState);
        }
        
        private void OnCheckAddHostEvc_TaskOperationCompleted(object arg) {
            // The arguments go to uy only when uy is non-null, with the results included for the
            // returned reference.
            if ((this.uy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uy(this, new CheckAddHostEvc_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference ConfigureEVC_Task(ManagedObjectReference _this, string evcModeKey) {
            // Differs from ConfigureEvcMode_Task only in its operation name and wrapper element.
            // Both names are looked up with exact case, so the two strings must not be swapped.
            object[] results = this.Invoke("ConfigureEVC_Task", new object[] {
                        _this,
                        evcModeKey});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConfigureEVC_Task(ManagedObjectReference _this, string evcModeKey, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name string as the blocking method, so it shares that
            // method's SOAP action and namespaces.
            return this.BeginInvoke("ConfigureEVC_Task", new object[] {
                        _this,
                        evcModeKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndConfigureEVC_Task(System.IAsyncResult asyncResult) {
            // Waits for and returns the reference from ConfigureEVC_Task, rethrowing any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void ConfigureEVC_TaskAsync(ManagedObjectReference _this, string evcModeKey) {
            this.ConfigureEVC_TaskAsync(_this, evcModeKey, null);
        }
        
        /// <remarks/>
        public void ConfigureEVC_TaskAsync(ManagedObjectReference _this, string evcModeKey, object userState) {
            // Binds OnConfigureEVC_TaskOperationCompleted the first time ConfigureEVC_TaskAsync
            // runs.
            if ((this.ConfigureEVC_TaskOperationCompleted == null)) {
                this.ConfigureEVC_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigureEVC_TaskOperationCompleted);
            }
            this.InvokeAsync("ConfigureEVC_Task", new object[] {
                        _this,
                        evcModeKey}, this.ConfigureEVC_TaskOperationCompleted, userState);
        }
        
        private void OnConfigureEVC_TaskOperationCompleted(object arg) {
            // Passes the completion to uz only when uz is non-null, wrapping the results in
            // ConfigureEVC_TaskCompletedEventArgs.
            if ((this.uz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uz(this, new ConfigureEVC_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference DisableEVC_Task(ManagedObjectReference _this) {
            // Sends just _this under the DisableEVC_Task name; it is distinct from
            // DisableEvcMode_Task even though the parameters are the same.
            object[] results = this.Invoke("DisableEVC_Task", new object[] {
                        _this});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDisableEVC_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
            // The one-entry array must stay in step with the DisableEVC_Task signature.
            return this.BeginInvoke("DisableEVC_Task", new object[] {
                        _this}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndDisableEVC_Task(System.IAsyncResult asyncResult) {
            // Rethrows any failure, otherwise returns the reference taken from returnval.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void DisableEVC_TaskAsync(ManagedObjectReference _this) {
            this.DisableEVC_TaskAsync(_this, null);
        }
        
        /// <remarks/>
        public void DisableEVC_TaskAsync(ManagedObjectReference _this, object userState) {
            // The delegate is created once and cached; later calls find the field already set.
            if ((this.DisableEVC_TaskOperationCompleted == null)) {
                this.DisableEVC_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableEVC_TaskOperationCompleted);
            }
            this.InvokeAsync("DisableEVC_Task", new object[] {
                        _this}, this.DisableEVC_TaskOperationCompleted, userState);
        }
        
        private void OnDisableEVC_TaskOperationCompleted(object arg) {
            // The arguments go to va only when va is non-null; otherwise the result and any error
            // are dropped.
            if ((this.va != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.va(this, new DisableEVC_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckConfigureEVC_Task(ManagedObjectReference _this, string evcModeKey) {
            // Sends _this and evcModeKey under the CheckConfigureEVC_Task name and returns the
            // reference the service sends back.
            object[] results = this.Invoke("CheckConfigureEVC_Task", new object[] {
                        _this,
                        evcModeKey});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckConfigureEVC_Task(ManagedObjectReference _this, string evcModeKey, System.AsyncCallback callback, object asyncState) {
            // Must be finished with EndCheckConfigureEVC_Task to get the reference and to see any
            // fault.
            return this.BeginInvoke("CheckConfigureEVC_Task", new object[] {
                        _this,
                        evcModeKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCheckConfigureEVC_Task(System.IAsyncResult asyncResult) {
            // Blocks until the started call completes, then casts the first entry of the results.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CheckConfigureEVC_TaskAsync(ManagedObjectReference _this, string evcModeKey) {
            this.CheckConfigureEVC_TaskAsync(_this, evcModeKey, null);
        }
        
        /// <remarks/>
        public void CheckConfigureEVC_TaskAsync(ManagedObjectReference _this, string evcModeKey, object userState) {
            // Binds OnCheckConfigureEVC_TaskOperationCompleted on first use and keeps it for later
            // calls.
            if ((this.CheckConfigureEVC_TaskOperationCompleted == null)) {
                this.CheckConfigureEVC_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckConfigureEVC_TaskOperationCompleted);
            }
            this.InvokeAsync("CheckConfigureEVC_Task", new object[] {
                        _this,
                        evcModeKey}, this.CheckConfigureEVC_TaskOperationCompleted, userState);
        }
        
        private void OnCheckConfigureEVC_TaskOperationCompleted(object arg) {
            // The arguments are passed to vb only when vb is non-null, with Results wrapped in
            // CheckConfigureEVC_TaskCompletedEventArgs.
            if ((this.vb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vb(this, new CheckConfigureEVC_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CheckAddHost_Task(ManagedObjectReference _this, HostConnectSpec cnxSpec) {
            // Same parameters as CheckAddHostEvc_Task, _this and cnxSpec, but sent under the
            // CheckAddHost_Task operation name.
            object[] results = this.Invoke("CheckAddHost_Task", new object[] {
                        _this,
                        cnxSpec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckAddHost_Task(ManagedObjectReference _this, HostConnectSpec cnxSpec, System.AsyncCallback callback, object asyncState) {
            // asyncState is only returned through the IAsyncResult; the reference comes from
            // EndCheckAddHost_Task.
            return this.BeginInvoke("CheckAddHost_Task", new object[] {
                        _this,
                        cnxSpec}, callback, asyncState);
        }
        
        /// <remarks/>
        public ManagedObjectReference EndCheckAddHost_Task(System.IAsyncResult asyncResult) {
            // Waits for the call, rethrows any fault, and returns the ManagedObjectReference from
            // returnval.
            object[] results = this.EndInvoke(asyncResult);
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        public void CheckAddHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec cnxSpec) {
            this.CheckAddHost_TaskAsync(_this, cnxSpec, null);
        }
        
        /// <remarks/>
        public void CheckAddHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec cnxSpec, object userState) {
            // Creates the callback bound to OnCheckAddHost_TaskOperationCompleted the first time
            // this overload runs.
            if ((this.CheckAddHost_TaskOperationCompleted == null)) {
                this.CheckAddHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckAddHost_TaskOperationCompleted);
            }
            // Returns at once. When the call completes, the base class posts the cached callback
            // with the results, error, cancellation flag and userState.
            this.InvokeAsync("CheckAddHost_Task", new object[] {
                        _this,
                        cnxSpec}, this.CheckAddHost_TaskOperationCompleted, userState);
        }
    }
}
