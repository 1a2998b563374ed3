/*
 * Client-side SOAP stubs that call remote operations on quorum file path prefixes, OVF
 * environments, disks, NMI, vSAN upgrades and alarms. Every operation with a synchronous method
 * here has four call styles. The synchronous call packs its arguments, in parameter order, into an
 * object array and passes it to Invoke. Invoke builds a literal, wrapped request in the
 * urn:internalvim25 namespace with the SOAPAction taken from the method's SoapDocumentMethod
 * attribute. Begin/End reach the same request through the IAsyncResult pattern. The XxxAsync
 * overloads create a SendOrPostCallback once, store it in a field and start InvokeAsync, and the
 * matching On...Completed handler turns the untyped completion into typed event args and raises
 * them.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Schema;
    using System.Xml;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
		
		/// <summary>
		/// Completion callback for ConfigureQuorumFilePathPrefix_Task, passed to InvokeAsync as a
		/// SendOrPostCallback, so its object argument is the protocol's InvokeCompletedEventArgs.
		/// </summary>
		private void OnConfigureQuorumFilePathPrefix_TaskOperationCompleted(object arg) {
			if ((this.ud != null)) {
				// The cast holds because InvokeAsync hands its callback an
				// InvokeCompletedEventArgs. Results, Error, Cancelled and UserState are forwarded
				// together so one subscriber can tell a result from a failure or a cancel.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ud(this, new InternalVimApi_60.ConfigureQuorumFilePathPrefix_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public string RetrieveQuorumFilePathPrefix(ManagedObjectReference _this) {
			// Invoke finds this method's serialization metadata by the name string, so the literal
			// must match the C# method name exactly. The arguments become children of the wrapped
			// request element in array order, and a SOAP fault is thrown as a SoapException.
			object[] results = this.Invoke("RetrieveQuorumFilePathPrefix", new object[] {
						_this});
			// Invoke returns one slot per output part. Slot 0 holds the returnval element read as
			// a string, and the cast passes a null slot through as null.
			return ((string)(results[0]));
		}

		
		/// <remarks/>
		public System.IAsyncResult BeginRetrieveQuorumFilePathPrefix(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			// Starts the same request without blocking. The IAsyncResult returned here must later
			// be handed to EndRetrieveQuorumFilePathPrefix, and callback runs once the response or
			// an error arrives.
			return this.BeginInvoke("RetrieveQuorumFilePathPrefix", new object[] {
						_this}, callback, asyncState);
		}
		
		/// <remarks/>
		public string EndRetrieveQuorumFilePathPrefix(System.IAsyncResult asyncResult) {
			// EndInvoke waits if the request is still running, then rethrows any fault or
			// transport error. Errors therefore surface here, not in the Begin call.
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}

		/// <remarks/>
		public void RetrieveQuorumFilePathPrefixAsync(ManagedObjectReference _this) {
			// Forwards a null userState, so the completion event carries no caller token to tell
			// overlapping calls apart.
			this.RetrieveQuorumFilePathPrefixAsync(_this, null);
		}

		/// <remarks/>
		public void RetrieveQuorumFilePathPrefixAsync(ManagedObjectReference _this, object userState) {
			// The callback delegate is created on the first async call and kept in the field, so
			// later calls reuse the same SendOrPostCallback instead of allocating a new one.
			if ((this.RetrieveQuorumFilePathPrefixOperationCompleted == null)) {
				this.RetrieveQuorumFilePathPrefixOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveQuorumFilePathPrefixOperationCompleted);
			}
			// InvokeAsync captures the caller's synchronization context and posts the completion
			// back to it. Failures are not thrown here; they arrive in the event args' Error
			// property.
			this.InvokeAsync("RetrieveQuorumFilePathPrefix", new object[] {
						_this}, this.RetrieveQuorumFilePathPrefixOperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs on the captured context and converts the untyped completion into the typed args for
		/// this operation.
		/// </summary>
		private void OnRetrieveQuorumFilePathPrefixOperationCompleted(object arg) {
			// The event is raised only when a handler is attached. With no subscriber, the
			// returned string is discarded.
			if ((this.retrieveQuorumFilePathPrefixCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.retrieveQuorumFilePathPrefixCompleted(this, new InternalVimApi_60.RetrieveQuorumFilePathPrefixCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void InjectOvfEnvironment(ManagedObjectReference _this, string privateOvfEnv, string publicOvfEnv) {
			// The operation maps no returnval, so the array Invoke returns is ignored.
			// privateOvfEnv and publicOvfEnv must keep this order because the request elements are
			// matched to the signature by position.
			this.Invoke("InjectOvfEnvironment", new object[] {
						_this,
						privateOvfEnv,
						publicOvfEnv});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginInjectOvfEnvironment(ManagedObjectReference _this, string privateOvfEnv, string publicOvfEnv, System.AsyncCallback callback, object asyncState) {
			// Begin form of InjectOvfEnvironment; the three values must be in the same order as in
			// the synchronous call.
			return this.BeginInvoke("InjectOvfEnvironment", new object[] {
						_this,
						privateOvfEnv,
						publicOvfEnv}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndInjectOvfEnvironment(System.IAsyncResult asyncResult) {
			// EndInvoke is still needed for a void call: it completes the request and rethrows any
			// fault the server returned.
			this.EndInvoke(asyncResult);
		}

		/// <remarks/>
		public void InjectOvfEnvironmentAsync(ManagedObjectReference _this, string privateOvfEnv, string publicOvfEnv) {
			// Forwards with a null userState token.
			this.InjectOvfEnvironmentAsync(_this, privateOvfEnv, publicOvfEnv, null);
		}

		/// <remarks/>
		public void InjectOvfEnvironmentAsync(ManagedObjectReference _this, string privateOvfEnv, string publicOvfEnv, object userState) {
			// Lazily creates the shared completion delegate for InjectOvfEnvironment, as the other
			// async overloads do.
			if ((this.InjectOvfEnvironmentOperationCompleted == null)) {
				this.InjectOvfEnvironmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInjectOvfEnvironmentOperationCompleted);
			}
			// Starts the request on a background operation; the completion is marshalled back
			// through InjectOvfEnvironmentOperationCompleted.
			this.InvokeAsync("InjectOvfEnvironment", new object[] {
						_this,
						privateOvfEnv,
						publicOvfEnv}, this.InjectOvfEnvironmentOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the void InjectOvfEnvironment call.
		/// </summary>
		private void OnInjectOvfEnvironmentOperationCompleted(object arg) {
			if ((this.injectOvfEnvironmentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results is not forwarded because nothing is returned. Plain
				// AsyncCompletedEventArgs carries only Error, Cancelled and UserState.
				this.injectOvfEnvironmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference WipeDisk_Task(ManagedObjectReference _this) {
			// Sends only the target reference. The reply's returnval element is deserialized as a
			// ManagedObjectReference.
			object[] results = this.Invoke("WipeDisk_Task", new object[] {
						_this});
			// Slot 0 is the only result; a null slot yields a null reference rather than an
			// exception.
			return ((ManagedObjectReference)(results[0]));
		}

		
		/// <remarks/>
		public System.IAsyncResult BeginWipeDisk_Task(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			// Begin form of WipeDisk_Task; pair it with EndWipeDisk_Task using the same
			// IAsyncResult.
			return this.BeginInvoke("WipeDisk_Task", new object[] {
						_this}, callback, asyncState);
		}
		
		/// <remarks/>
		public ManagedObjectReference EndWipeDisk_Task(System.IAsyncResult asyncResult) {
			// Rethrows any fault from the request before the result is read.
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}

		/// <remarks/>
		public void WipeDisk_TaskAsync(ManagedObjectReference _this) {
			// Forwards with a null userState token.
			this.WipeDisk_TaskAsync(_this, null);
		}

		/// <remarks/>
		public void WipeDisk_TaskAsync(ManagedObjectReference _this, object userState) {
			// The delegate is built once per proxy instance and then reused for every later
			// WipeDisk_TaskAsync call.
			if ((this.WipeDisk_TaskOperationCompleted == null)) {
				this.WipeDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWipeDisk_TaskOperationCompleted);
			}
			// The completion, including any error, is delivered through
			// WipeDisk_TaskOperationCompleted rather than thrown.
			this.InvokeAsync("WipeDisk_Task", new object[] {
						_this}, this.WipeDisk_TaskOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion callback for WipeDisk_TaskAsync.
		/// </summary>
		private void OnWipeDisk_TaskOperationCompleted(object arg) {
			if ((this.ug != null)) {
				// The protocol always supplies InvokeCompletedEventArgs here. Its Results array is
				// passed on so the returned reference can be read from the typed args.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ug(this, new InternalVimApi_60.WipeDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference ShrinkDisk_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("diskIds")] int[] diskIds) {
			// Because of the XmlElement attribute on the parameter, diskIds is written as repeated
			// diskIds elements with no wrapper. For { 1, 3 } the request holds two diskIds
			// children after the _this element.
			object[] results = this.Invoke("ShrinkDisk_Task", new object[] {
						_this,
						diskIds});
			// The reply's returnval is read as a single ManagedObjectReference.
			return ((ManagedObjectReference)(results[0]));
		}

		
		/// <remarks/>
		public System.IAsyncResult BeginShrinkDisk_Task(ManagedObjectReference _this, int[] diskIds, System.AsyncCallback callback, object asyncState) {
			// This overload's diskIds has no XmlElement attribute of its own. The request is still
			// built from the synchronous method's metadata, so the element naming is the same.
			return this.BeginInvoke("ShrinkDisk_Task", new object[] {
						_this,
						diskIds}, callback, asyncState);
		}
		
		/// <remarks/>
		public ManagedObjectReference EndShrinkDisk_Task(System.IAsyncResult asyncResult) {
			// Completes the Begin call and rethrows any fault before the cast.
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}

		/// <remarks/>
		public void ShrinkDisk_TaskAsync(ManagedObjectReference _this, int[] diskIds) {
			// Forwards with a null userState token.
			this.ShrinkDisk_TaskAsync(_this, diskIds, null);
		}

		/// <remarks/>
		public void ShrinkDisk_TaskAsync(ManagedObjectReference _this, int[] diskIds, object userState) {
			// Creates the ShrinkDisk_Task completion delegate on first use only.
			if ((this.ShrinkDisk_TaskOperationCompleted == null)) {
				this.ShrinkDisk_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShrinkDisk_TaskOperationCompleted);
			}
			// The array is passed by reference into the argument list. Changing it before
			// serialization happens could alter what is sent.
			this.InvokeAsync("ShrinkDisk_Task", new object[] {
						_this,
						diskIds}, this.ShrinkDisk_TaskOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion callback for ShrinkDisk_TaskAsync.
		/// </summary>
		private void OnShrinkDisk_TaskOperationCompleted(object arg) {
			if ((this.uh != null)) {
				// Unpacks the protocol's completion args so that Results, Error, Cancelled and
				// UserState reach the typed ShrinkDisk args.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.uh(this, new InternalVimApi_60.ShrinkDisk_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void SendNMI(ManagedObjectReference _this) {
			// SendNMI maps no reply value, so a call that returns without a SoapException is the
			// only sign that it succeeded.
			this.Invoke("SendNMI", new object[] {
						_this});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginSendNMI(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			// Begin form of SendNMI; completion is observed through callback or the returned
			// IAsyncResult.
			return this.BeginInvoke("SendNMI", new object[] {
						_this}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndSendNMI(System.IAsyncResult asyncResult) {
			// Must be called to learn whether SendNMI failed, because a fault is rethrown only
			// here.
			this.EndInvoke(asyncResult);
		}

		/// <remarks/>
		public void SendNMIAsync(ManagedObjectReference _this) {
			// Forwards with a null userState token.
			this.SendNMIAsync(_this, null);
		}

		/// <remarks/>
		public void SendNMIAsync(ManagedObjectReference _this, object userState) {
			// Creates the SendNMI completion delegate on first use and keeps it for later calls.
			if ((this.SendNMIOperationCompleted == null)) {
				this.SendNMIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendNMIOperationCompleted);
			}
			// Starts SendNMI; any failure is reported through the completed event's Error, not
			// thrown.
			this.InvokeAsync("SendNMI", new object[] {
						_this}, this.SendNMIOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the void SendNMI call.
		/// </summary>
		private void OnSendNMIOperationCompleted(object arg) {
			if ((this.sendNMICompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Only Error, Cancelled and UserState are forwarded, since no result exists.
				this.sendNMICompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public VsanUpgradeSystemPreflightCheckResult PerformVsanUpgradePreflightCheck(ManagedObjectReference _this, ManagedObjectReference cluster, bool downgradeFormat, [System.Xml.Serialization.XmlIgnoreAttribute()] bool downgradeFormatSpecified) {
			// downgradeFormatSpecified is never sent as its own element, because it is
			// XmlIgnore'd. It controls whether downgradeFormat is written at all: with
			// downgradeFormat=true and downgradeFormatSpecified=false, no downgradeFormat element
			// appears in the request.
			object[] results = this.Invoke("PerformVsanUpgradePreflightCheck", new object[] {
						_this,
						cluster,
						downgradeFormat,
						downgradeFormatSpecified});
			// Slot 0 is deserialized as VsanUpgradeSystemPreflightCheckResult from the returnval
			// element.
			return ((VsanUpgradeSystemPreflightCheckResult)(results[0]));
		}

		
		/// <remarks/>
		public System.IAsyncResult BeginPerformVsanUpgradePreflightCheck(ManagedObjectReference _this, ManagedObjectReference cluster, bool downgradeFormat, bool downgradeFormatSpecified, System.AsyncCallback callback, object asyncState) {
			// Values are matched to the synchronous signature by position, so each Specified flag
			// must follow its value here too.
			return this.BeginInvoke("PerformVsanUpgradePreflightCheck", new object[] {
						_this,
						cluster,
						downgradeFormat,
						downgradeFormatSpecified}, callback, asyncState);
		}
		
		/// <remarks/>
		public VsanUpgradeSystemPreflightCheckResult EndPerformVsanUpgradePreflightCheck(System.IAsyncResult asyncResult) {
			// Rethrows any fault, then reads the preflight result from slot 0.
			object[] results = this.EndInvoke(asyncResult);
			return ((VsanUpgradeSystemPreflightCheckResult)(results[0]));
		}

		/// <remarks/>
		public void PerformVsanUpgradePreflightCheckAsync(ManagedObjectReference _this, ManagedObjectReference cluster, bool downgradeFormat, bool downgradeFormatSpecified) {
			// Forwards all four values in order with a null userState token.
			this.PerformVsanUpgradePreflightCheckAsync(_this, cluster, downgradeFormat, downgradeFormatSpecified, null);
		}

		/// <remarks/>
		public void PerformVsanUpgradePreflightCheckAsync(ManagedObjectReference _this, ManagedObjectReference cluster, bool downgradeFormat, bool downgradeFormatSpecified, object userState) {
			// Creates the preflight completion delegate on first use only.
			if ((this.PerformVsanUpgradePreflightCheckOperationCompleted == null)) {
				this.PerformVsanUpgradePreflightCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerformVsanUpgradePreflightCheckOperationCompleted);
			}
			// The Specified flag travels in the argument array so that the serializer can decide
			// whether to emit downgradeFormat.
			this.InvokeAsync("PerformVsanUpgradePreflightCheck", new object[] {
						_this,
						cluster,
						downgradeFormat,
						downgradeFormatSpecified}, this.PerformVsanUpgradePreflightCheckOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion callback for PerformVsanUpgradePreflightCheckAsync.
		/// </summary>
		private void OnPerformVsanUpgradePreflightCheckOperationCompleted(object arg) {
			if ((this.performVsanUpgradePreflightCheckCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results is forwarded so the typed args can expose the preflight result object.
				this.performVsanUpgradePreflightCheckCompleted(this, new InternalVimApi_60.PerformVsanUpgradePreflightCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public VsanUpgradeSystemUpgradeStatus QueryVsanUpgradeStatus(ManagedObjectReference _this, ManagedObjectReference cluster) {
			// Sends the target reference and the cluster reference, in that order, and expects a
			// VsanUpgradeSystemUpgradeStatus back.
			object[] results = this.Invoke("QueryVsanUpgradeStatus", new object[] {
						_this,
						cluster});
			// A null returnval slot becomes a null status rather than an exception.
			return ((VsanUpgradeSystemUpgradeStatus)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginQueryVsanUpgradeStatus(ManagedObjectReference _this, ManagedObjectReference cluster, System.AsyncCallback callback, object asyncState) {
			// Begin form of QueryVsanUpgradeStatus; the argument order matches the synchronous
			// call.
			return this.BeginInvoke("QueryVsanUpgradeStatus", new object[] {
						_this,
						cluster}, callback, asyncState);
		}
		
		/// <remarks/>
		public VsanUpgradeSystemUpgradeStatus EndQueryVsanUpgradeStatus(System.IAsyncResult asyncResult) {
			// Waits for completion if needed, rethrows faults, then casts slot 0.
			object[] results = this.EndInvoke(asyncResult);
			return ((VsanUpgradeSystemUpgradeStatus)(results[0]));
		}

		/// <remarks/>
		public void QueryVsanUpgradeStatusAsync(ManagedObjectReference _this, ManagedObjectReference cluster) {
			// Forwards with a null userState token.
			this.QueryVsanUpgradeStatusAsync(_this, cluster, null);
		}

		/// <remarks/>
		public void QueryVsanUpgradeStatusAsync(ManagedObjectReference _this, ManagedObjectReference cluster, object userState) {
			// Creates the status-query completion delegate once and reuses it afterwards.
			if ((this.QueryVsanUpgradeStatusOperationCompleted == null)) {
				this.QueryVsanUpgradeStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVsanUpgradeStatusOperationCompleted);
			}
			// Starts the query; the outcome is delivered through
			// QueryVsanUpgradeStatusOperationCompleted.
			this.InvokeAsync("QueryVsanUpgradeStatus", new object[] {
						_this,
						cluster}, this.QueryVsanUpgradeStatusOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion callback for QueryVsanUpgradeStatusAsync.
		/// </summary>
		private void OnQueryVsanUpgradeStatusOperationCompleted(object arg) {
			if ((this.queryVsanUpgradeStatusCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results is forwarded so subscribers can read the status from the typed args.
				this.queryVsanUpgradeStatusCompleted(this, new InternalVimApi_60.QueryVsanUpgradeStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference PerformVsanUpgrade_Task(ManagedObjectReference _this, ManagedObjectReference cluster, bool performObjectUpgrade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool performObjectUpgradeSpecified, bool downgradeFormat, [System.Xml.Serialization.XmlIgnoreAttribute()] bool downgradeFormatSpecified, bool allowReducedRedundancy, [System.Xml.Serialization.XmlIgnoreAttribute()] bool allowReducedRedundancySpecified, [System.Xml.Serialization.XmlElementAttribute("excludeHosts")] ManagedObjectReference[] excludeHosts) {
			// Each of the three optional booleans travels with its own Specified flag. For
			// example, performObjectUpgrade=true/true, downgradeFormat=false/false and
			// allowReducedRedundancy=true/true sends performObjectUpgrade and
			// allowReducedRedundancy but omits downgradeFormat. excludeHosts becomes repeated
			// excludeHosts elements.
			object[] results = this.Invoke("PerformVsanUpgrade_Task", new object[] {
						_this,
						cluster,
						performObjectUpgrade,
						performObjectUpgradeSpecified,
						downgradeFormat,
						downgradeFormatSpecified,
						allowReducedRedundancy,
						allowReducedRedundancySpecified,
						excludeHosts});
			// The single returnval is read as a ManagedObjectReference.
			return ((ManagedObjectReference)(results[0]));
		}

		
		/// <remarks/>
		public System.IAsyncResult BeginPerformVsanUpgrade_Task(ManagedObjectReference _this, ManagedObjectReference cluster, bool performObjectUpgrade, bool performObjectUpgradeSpecified, bool downgradeFormat, bool downgradeFormatSpecified, bool allowReducedRedundancy, bool allowReducedRedundancySpecified, ManagedObjectReference[] excludeHosts, System.AsyncCallback callback, object asyncState) {
			// The nine values must match the synchronous signature position by position. Swapping
			// two bool arguments still compiles but changes the request.
			return this.BeginInvoke("PerformVsanUpgrade_Task", new object[] {
						_this,
						cluster,
						performObjectUpgrade,
						performObjectUpgradeSpecified,
						downgradeFormat,
						downgradeFormatSpecified,
						allowReducedRedundancy,
						allowReducedRedundancySpecified,
						excludeHosts}, callback, asyncState);
		}
		
		/// <remarks/>
		public ManagedObjectReference EndPerformVsanUpgrade_Task(System.IAsyncResult asyncResult) {
			// Rethrows any fault from the upgrade request before reading slot 0.
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}

		/// <remarks/>
		public void PerformVsanUpgrade_TaskAsync(ManagedObjectReference _this, ManagedObjectReference cluster, bool performObjectUpgrade, bool performObjectUpgradeSpecified, bool downgradeFormat, bool downgradeFormatSpecified, bool allowReducedRedundancy, bool allowReducedRedundancySpecified, ManagedObjectReference[] excludeHosts) {
			// Forwards every value unchanged with a null userState token.
			this.PerformVsanUpgrade_TaskAsync(_this, cluster, performObjectUpgrade, performObjectUpgradeSpecified, downgradeFormat, downgradeFormatSpecified, allowReducedRedundancy, allowReducedRedundancySpecified, excludeHosts, null);
		}

		/// <remarks/>
		public void PerformVsanUpgrade_TaskAsync(ManagedObjectReference _this, ManagedObjectReference cluster, bool performObjectUpgrade, bool performObjectUpgradeSpecified, bool downgradeFormat, bool downgradeFormatSpecified, bool allowReducedRedundancy, bool allowReducedRedundancySpecified, ManagedObjectReference[] excludeHosts, object userState) {
			// Creates the upgrade completion delegate on first use and keeps it for later calls.
			if ((this.PerformVsanUpgrade_TaskOperationCompleted == null)) {
				this.PerformVsanUpgrade_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerformVsanUpgrade_TaskOperationCompleted);
			}
			// Starts the upgrade request; failures arrive in the completed event's Error instead
			// of being thrown.
			this.InvokeAsync("PerformVsanUpgrade_Task", new object[] {
						_this,
						cluster,
						performObjectUpgrade,
						performObjectUpgradeSpecified,
						downgradeFormat,
						downgradeFormatSpecified,
						allowReducedRedundancy,
						allowReducedRedundancySpecified,
						excludeHosts}, this.PerformVsanUpgrade_TaskOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion callback for PerformVsanUpgrade_TaskAsync.
		/// </summary>
		private void OnPerformVsanUpgrade_TaskOperationCompleted(object arg) {
			if ((this.ul != null)) {
				// The protocol passes InvokeCompletedEventArgs here; all four of its values go
				// into the typed upgrade args.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ul(this, new InternalVimApi_60.PerformVsanUpgrade_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void RemoveAlarm(ManagedObjectReference _this) {
			// RemoveAlarm sends only the target reference and maps no reply value.
			this.Invoke("RemoveAlarm", new object[] {
						_this});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginRemoveAlarm(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			// Begin form of RemoveAlarm; pair it with EndRemoveAlarm.
			return this.BeginInvoke("RemoveAlarm", new object[] {
						_this}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndRemoveAlarm(System.IAsyncResult asyncResult) {
			// Completes the request and rethrows any fault; nothing is returned.
			this.EndInvoke(asyncResult);
		}

		/// <remarks/>
		public void RemoveAlarmAsync(ManagedObjectReference _this) {
			// Forwards with a null userState token.
			this.RemoveAlarmAsync(_this, null);
		}

		/// <remarks/>
		public void RemoveAlarmAsync(ManagedObjectReference _this, object userState) {
			// Creates the RemoveAlarm completion delegate on first use only.
			if ((this.RemoveAlarmOperationCompleted == null)) {
				this.RemoveAlarmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveAlarmOperationCompleted);
			}
			// Starts RemoveAlarm; the outcome is delivered through RemoveAlarmOperationCompleted.
			this.InvokeAsync("RemoveAlarm", new object[] {
						_this}, this.RemoveAlarmOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the void RemoveAlarm call.
		/// </summary>
		private void OnRemoveAlarmOperationCompleted(object arg) {
			if ((this.removeAlarmCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// No Results are forwarded because the operation returns nothing.
				this.removeAlarmCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void ReconfigureAlarm(ManagedObjectReference _this, AlarmSpec spec) {
			// Sends the target reference followed by an AlarmSpec, and expects no returned value.
			this.Invoke("ReconfigureAlarm", new object[] {
						_this,
						spec});
		}
		
		/// <remarks/>
		public System.IAsyncResult BeginReconfigureAlarm(ManagedObjectReference _this, AlarmSpec spec, System.AsyncCallback callback, object asyncState) {
			// Begin form of ReconfigureAlarm; spec must stay second to match the synchronous
			// signature.
			return this.BeginInvoke("ReconfigureAlarm", new object[] {
						_this,
						spec}, callback, asyncState);
		}
		
		/// <remarks/>
		public void EndReconfigureAlarm(System.IAsyncResult asyncResult) {
			// Rethrows any fault raised by the reconfigure request.
			this.EndInvoke(asyncResult);
		}

		/// <remarks/>
		public void ReconfigureAlarmAsync(ManagedObjectReference _this, AlarmSpec spec) {
			// Forwards with a null userState token.
			this.ReconfigureAlarmAsync(_this, spec, null);
		}

		/// <remarks/>
		public void ReconfigureAlarmAsync(ManagedObjectReference _this, AlarmSpec spec, object userState) {
			// Creates the ReconfigureAlarm completion delegate once and reuses it afterwards.
			if ((this.ReconfigureAlarmOperationCompleted == null)) {
				this.ReconfigureAlarmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReconfigureAlarmOperationCompleted);
			}
			// Starts the reconfigure request; errors surface only in the completed event's Error.
			this.InvokeAsync("ReconfigureAlarm", new object[] {
						_this,
						spec}, this.ReconfigureAlarmOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the void ReconfigureAlarm call.
		/// </summary>
		private void OnReconfigureAlarmOperationCompleted(object arg) {
			if ((this.reconfigureAlarmCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Plain AsyncCompletedEventArgs is enough here, since no result exists.
				this.reconfigureAlarmCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference CreateAlarm(ManagedObjectReference _this, ManagedObjectReference entity, AlarmSpec spec) {
			// Sends the target, then entity, then spec. It differs from ReconfigureAlarm in that
			// entity precedes spec, and a ManagedObjectReference comes back.
			object[] results = this.Invoke("CreateAlarm", new object[] {
						_this,
						entity,
						spec});
			// Slot 0 is the returnval reference; a null slot yields null.
			return ((ManagedObjectReference)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginCreateAlarm(ManagedObjectReference _this, ManagedObjectReference entity, AlarmSpec spec, System.AsyncCallback callback, object asyncState) {
			// Begin form of CreateAlarm; entity and spec keep their synchronous order.
			return this.BeginInvoke("CreateAlarm", new object[] {
						_this,
						entity,
						spec}, callback, asyncState);
		}
		
		/// <remarks/>
		public ManagedObjectReference EndCreateAlarm(System.IAsyncResult asyncResult) {
			// Rethrows any fault, then reads the returned reference from slot 0.
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}

		/// <remarks/>
		public void CreateAlarmAsync(ManagedObjectReference _this, ManagedObjectReference entity, AlarmSpec spec) {
			// Forwards with a null userState token.
			this.CreateAlarmAsync(_this, entity, spec, null);
		}

		/// <remarks/>
		public void CreateAlarmAsync(ManagedObjectReference _this, ManagedObjectReference entity, AlarmSpec spec, object userState) {
			// Creates the CreateAlarm completion delegate on first use only.
			if ((this.CreateAlarmOperationCompleted == null)) {
				this.CreateAlarmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateAlarmOperationCompleted);
			}
			// Starts CreateAlarm; the result or error arrives through
			// CreateAlarmOperationCompleted.
			this.InvokeAsync("CreateAlarm", new object[] {
						_this,
						entity,
						spec}, this.CreateAlarmOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion callback for CreateAlarmAsync.
		/// </summary>
		private void OnCreateAlarmOperationCompleted(object arg) {
			if ((this.createAlarmCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results is forwarded so the typed args can expose the returned reference.
				this.createAlarmCompleted(this, new InternalVimApi_60.CreateAlarmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference[] GetAlarm(ManagedObjectReference _this, ManagedObjectReference entity) {
			// Unlike the other operations here, the reply maps to an array, read from returnval
			// elements.
			object[] results = this.Invoke("GetAlarm", new object[] {
						_this,
						entity});
			// Slot 0 is cast to a ManagedObjectReference array. A null slot gives a null array, so
			// check for null before indexing.
			return ((ManagedObjectReference[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginGetAlarm(ManagedObjectReference _this, ManagedObjectReference entity, System.AsyncCallback callback, object asyncState) {
			// Begin form of GetAlarm; entity follows the target as in the synchronous call.
			return this.BeginInvoke("GetAlarm", new object[] {
						_this,
						entity}, callback, asyncState);
		}
		
		/// <remarks/>
		public ManagedObjectReference[] EndGetAlarm(System.IAsyncResult asyncResult) {
			// Rethrows any fault, then reads the reference array from slot 0.
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference[])(results[0]));
		}

		/// <remarks/>
		public void GetAlarmAsync(ManagedObjectReference _this, ManagedObjectReference entity) {
			// Forwards with a null userState token.
			this.GetAlarmAsync(_this, entity, null);
		}

		/// <remarks/>
		public void GetAlarmAsync(ManagedObjectReference _this, ManagedObjectReference entity, object userState) {
			// Creates the GetAlarm completion delegate on first use and keeps it for later calls.
			if ((this.GetAlarmOperationCompleted == null)) {
				this.GetAlarmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlarmOperationCompleted);
			}
			// Starts GetAlarm; the array, or an error, is delivered through
			// GetAlarmOperationCompleted.
			this.InvokeAsync("GetAlarm", new object[] {
						_this,
						entity}, this.GetAlarmOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion callback for GetAlarmAsync.
		/// </summary>
		private void OnGetAlarmOperationCompleted(object arg) {
			if ((this.getAlarmCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results is forwarded so the typed args can expose the returned reference array.
				this.getAlarmCompleted(this, new InternalVimApi_60.GetAlarmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
    }
}
