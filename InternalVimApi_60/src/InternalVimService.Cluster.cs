/*
 * Wraps remote SOAP operations on a cluster-type managed object as client-side proxy methods, with
 * each operation exposed in three calling styles that share one pattern. The blocking method sends
 * the arguments in a fixed order through Invoke and casts the first result slot back to the
 * declared return type. The Begin/End pair does the same through the IAsyncResult pattern, and the
 * End method does the cast. The Async overloads start the call without blocking. Each one lazily
 * creates a cached SendOrPostCallback that unpacks InvokeCompletedEventArgs and raises a
 * completion event, and only if that event has a subscriber.
 */
namespace InternalVimApi_60 {
	using System.Xml.Serialization;
	using System;
	using System.Web.Services.Protocols;
	using System.ComponentModel;
	using System.Web.Services;

	public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// Starts the call without blocking and returns at once. The caller must later pass the
		/// returned IAsyncResult to EndCancelRecommendation, because only that call reports whether
		/// the operation failed.
		/// </summary>
		public System.IAsyncResult BeginCancelRecommendation(ManagedObjectReference _this, string key, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CancelRecommendation", new object[] {
						_this,
						key}, callback, asyncState);
		}
		
		/// <summary>
		/// EndInvoke blocks until the reply has arrived and rethrows any fault or transport error
		/// raised during the call. There is no return value, so the result array is discarded.
		/// </summary>
		public void EndCancelRecommendation(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Passes a null userState, so this call cannot be picked out later by CancelAsync and its
		/// completion event carries no caller state.
		/// </summary>
		public void CancelRecommendationAsync(ManagedObjectReference _this, string key) {
			this.CancelRecommendationAsync(_this, key, null);
		}
		
		/// <summary>
		/// The callback delegate is created once and then cached in the field. Later calls reuse it
		/// instead of allocating a new delegate per request.
		/// </summary>
		public void CancelRecommendationAsync(ManagedObjectReference _this, string key, object userState) {
			if ((this.CancelRecommendationOperationCompleted == null)) {
				this.CancelRecommendationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelRecommendationOperationCompleted);
			}
			// InvokeAsync returns immediately. The callback is posted through the
			// SynchronizationContext current at this point, so a call started on a UI thread
			// completes on that thread.
			this.InvokeAsync("CancelRecommendation", new object[] {
						_this,
						key}, this.CancelRecommendationOperationCompleted, userState);
		}
		
		/// <summary>
		/// Receives the framework's InvokeCompletedEventArgs as a plain object. The cast inside is
		/// valid because InvokeAsync always posts that type to the callback.
		/// </summary>
		private void OnCancelRecommendationOperationCompleted(object arg) {
			// With no subscriber attached, the outcome of the call is dropped silently, including
			// any error. A caller that needs to see failures must subscribe before starting the
			// call.
			if ((this.cancelRecommendationCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.cancelRecommendationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Document/literal wrapped binding: the arguments are serialized as child elements of a
		/// wrapper element named after the operation, in the RequestNamespace. The first string is
		/// sent as the SOAPAction header.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ClusterHostRecommendation[] RecommendHostsForVm(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference pool) {
			// Blocks until the server replies. The array order must match the method's parameter
			// order, because the serializer maps the values by position. A SOAP fault surfaces
			// here as a SoapException.
			object[] results = this.Invoke("RecommendHostsForVm", new object[] {
						_this,
						vm,
						pool});
			// Slot 0 holds the deserialized returnval element. The cast throws
			// InvalidCastException if the reply held some other type.
			return ((ClusterHostRecommendation[])(results[0]));
		}
		
		/// <summary>
		/// Both object references go into the request in the same order as in the synchronous form,
		/// followed by the APM callback and state.
		/// </summary>
		public System.IAsyncResult BeginRecommendHostsForVm(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference pool, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("RecommendHostsForVm", new object[] {
						_this,
						vm,
						pool}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows any error from the call, then performs the same slot-0 cast as
		/// RecommendHostsForVm.
		/// </summary>
		public ClusterHostRecommendation[] EndRecommendHostsForVm(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ClusterHostRecommendation[])(results[0]));
		}
		
		/// <summary>
		/// Convenience overload with no caller state.
		/// </summary>
		public void RecommendHostsForVmAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference pool) {
			this.RecommendHostsForVmAsync(_this, vm, pool, null);
		}
		
		/// <summary>
		/// Same lazy, once-only delegate creation as the other Async methods, here bound to the
		/// RecommendHostsForVm completion handler.
		/// </summary>
		public void RecommendHostsForVmAsync(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference pool, object userState) {
			if ((this.RecommendHostsForVmOperationCompleted == null)) {
				this.RecommendHostsForVmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecommendHostsForVmOperationCompleted);
			}
			this.InvokeAsync("RecommendHostsForVm", new object[] {
						_this,
						vm,
						pool}, this.RecommendHostsForVmOperationCompleted, userState);
		}
		
		/// <summary>
		/// Unlike handlers for void operations, this one forwards invokeArgs.Results, so its event
		/// args can carry the returned recommendations along with Error, Cancelled and UserState.
		/// </summary>
		private void OnRecommendHostsForVmOperationCompleted(object arg) {
			if ((this.recommendHostsForVmCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.recommendHostsForVmCompleted(this, new RecommendHostsForVmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Five arguments are serialized in declaration order. The boolean is boxed into the object
		/// array and sent as an element like the others. The reply is a single object reference
		/// that slot 0 returns.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference AddHost_Task(ManagedObjectReference _this, HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool, string license) {
			// The order here must stay spec, asConnected, resourcePool, license. Reordering would
			// send values under the wrong parameter elements.
			object[] results = this.Invoke("AddHost_Task", new object[] {
						_this,
						spec,
						asConnected,
						resourcePool,
						license});
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start of the same five-argument request. Pair it with EndAddHost_Task to
		/// collect the returned reference or the error.
		/// </summary>
		public System.IAsyncResult BeginAddHost_Task(ManagedObjectReference _this, HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool, string license, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AddHost_Task", new object[] {
						_this,
						spec,
						asConnected,
						resourcePool,
						license}, callback, asyncState);
		}
		
		/// <summary>
		/// Blocks if the call has not finished yet. It then returns slot 0 as a
		/// ManagedObjectReference, which is null if the reply carried no returnval.
		/// </summary>
		public ManagedObjectReference EndAddHost_Task(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Delegates to the userState overload with null.
		/// </summary>
		public void AddHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool, string license) {
			this.AddHost_TaskAsync(_this, spec, asConnected, resourcePool, license, null);
		}
		
		/// <summary>
		/// The cached delegate is bound to OnAddHost_TaskOperationCompleted, so every asynchronous
		/// AddHost_Task call completes through that one handler.
		/// </summary>
		public void AddHost_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool, string license, object userState) {
			if ((this.AddHost_TaskOperationCompleted == null)) {
				this.AddHost_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddHost_TaskOperationCompleted);
			}
			this.InvokeAsync("AddHost_Task", new object[] {
						_this,
						spec,
						asConnected,
						resourcePool,
						license}, this.AddHost_TaskOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises the completion callback only when it is set. The results, error, cancel flag and
		/// user state are packed into AddHost_TaskCompletedEventArgs.
		/// </summary>
		private void OnAddHost_TaskOperationCompleted(object arg) {
			if ((this.bd != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.bd(this, new AddHost_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The argument list and reply shape are identical to AddHost_Task. Only the operation name
		/// sent in the wrapper element and SOAPAction differs.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference AddHostWithAdminDisabled_Task(ManagedObjectReference _this, HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool, string license) {
			// The operation name string must match the server's operation exactly. It selects the
			// remote method, independent of this C# method's name.
			object[] results = this.Invoke("AddHostWithAdminDisabled_Task", new object[] {
						_this,
						spec,
						asConnected,
						resourcePool,
						license});
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous form; it has to be finished with EndAddHostWithAdminDisabled_Task.
		/// </summary>
		public System.IAsyncResult BeginAddHostWithAdminDisabled_Task(ManagedObjectReference _this, HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool, string license, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AddHostWithAdminDisabled_Task", new object[] {
						_this,
						spec,
						asConnected,
						resourcePool,
						license}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows any call error, then casts slot 0 to the returned reference.
		/// </summary>
		public ManagedObjectReference EndAddHostWithAdminDisabled_Task(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Null-state overload.
		/// </summary>
		public void AddHostWithAdminDisabled_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool, string license) {
			this.AddHostWithAdminDisabled_TaskAsync(_this, spec, asConnected, resourcePool, license, null);
		}
		
		/// <summary>
		/// Uses its own cached delegate, separate from the one in AddHost_Task, so completions of
		/// the two operations reach different handlers.
		/// </summary>
		public void AddHostWithAdminDisabled_TaskAsync(ManagedObjectReference _this, HostConnectSpec spec, bool asConnected, ManagedObjectReference resourcePool, string license, object userState) {
			if ((this.AddHostWithAdminDisabled_TaskOperationCompleted == null)) {
				this.AddHostWithAdminDisabled_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddHostWithAdminDisabled_TaskOperationCompleted);
			}
			this.InvokeAsync("AddHostWithAdminDisabled_Task", new object[] {
						_this,
						spec,
						asConnected,
						resourcePool,
						license}, this.AddHostWithAdminDisabled_TaskOperationCompleted, userState);
		}
		
		/// <summary>
		/// Same unpacking as the other handlers. When the callback it checks is unset, the result
		/// is discarded.
		/// </summary>
		private void OnAddHostWithAdminDisabled_TaskOperationCompleted(object arg) {
			if ((this.be != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.be(this, new AddHostWithAdminDisabled_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The XmlElement attribute on the array makes each host a repeated host element with no
		/// wrapper element around them. An empty or null array therefore sends no host elements at
		/// all.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference MoveInto_Task(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("host")] ManagedObjectReference[] host) {
			// The array goes in as a single object slot; the serializer expands it into the
			// repeated elements.
			object[] results = this.Invoke("MoveInto_Task", new object[] {
						_this,
						host});
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start. The array's contents are read when the request is serialized, so
		/// changing it before the call is sent can change what goes out.
		/// </summary>
		public System.IAsyncResult BeginMoveInto_Task(ManagedObjectReference _this, ManagedObjectReference[] host, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("MoveInto_Task", new object[] {
						_this,
						host}, callback, asyncState);
		}
		
		/// <summary>
		/// Blocks until done, then returns the reference from slot 0.
		/// </summary>
		public ManagedObjectReference EndMoveInto_Task(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Null-state overload.
		/// </summary>
		public void MoveInto_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host) {
			this.MoveInto_TaskAsync(_this, host, null);
		}
		
		/// <summary>
		/// Lazily binds the cached callback to the MoveInto_Task handler before the request is
		/// queued.
		/// </summary>
		public void MoveInto_TaskAsync(ManagedObjectReference _this, ManagedObjectReference[] host, object userState) {
			if ((this.MoveInto_TaskOperationCompleted == null)) {
				this.MoveInto_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveInto_TaskOperationCompleted);
			}
			this.InvokeAsync("MoveInto_Task", new object[] {
						_this,
						host}, this.MoveInto_TaskOperationCompleted, userState);
		}
		
		/// <summary>
		/// Forwards the full result array so the event args can expose the returned reference.
		/// </summary>
		private void OnMoveInto_TaskOperationCompleted(object arg) {
			if ((this.bf != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.bf(this, new MoveInto_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Unlike MoveInto_Task, this takes a single host plus a resource pool reference, both sent
		/// as plain elements.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference MoveHostInto_Task(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference resourcePool) {
			// The three references are sent in the order _this, host, resourcePool.
			object[] results = this.Invoke("MoveHostInto_Task", new object[] {
						_this,
						host,
						resourcePool});
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous counterpart; the caller's state object is returned through
		/// IAsyncResult.AsyncState.
		/// </summary>
		public System.IAsyncResult BeginMoveHostInto_Task(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference resourcePool, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("MoveHostInto_Task", new object[] {
						_this,
						host,
						resourcePool}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows errors from the call and casts slot 0.
		/// </summary>
		public ManagedObjectReference EndMoveHostInto_Task(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Null-state overload.
		/// </summary>
		public void MoveHostInto_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference resourcePool) {
			this.MoveHostInto_TaskAsync(_this, host, resourcePool, null);
		}
		
		/// <summary>
		/// Same once-only delegate caching as elsewhere.
		/// </summary>
		public void MoveHostInto_TaskAsync(ManagedObjectReference _this, ManagedObjectReference host, ManagedObjectReference resourcePool, object userState) {
			if ((this.MoveHostInto_TaskOperationCompleted == null)) {
				this.MoveHostInto_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveHostInto_TaskOperationCompleted);
			}
			this.InvokeAsync("MoveHostInto_Task", new object[] {
						_this,
						host,
						resourcePool}, this.MoveHostInto_TaskOperationCompleted, userState);
		}
		
		/// <summary>
		/// Packs the results into MoveHostInto_TaskCompletedEventArgs, provided the callback it
		/// checks is set.
		/// </summary>
		private void OnMoveHostInto_TaskOperationCompleted(object arg) {
			if ((this.bg != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.bg(this, new MoveHostInto_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Has no return attribute because the operation is void. Success is signalled only by the
		/// absence of an exception.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void RefreshRecommendation(ManagedObjectReference _this) {
			// The result array is ignored. A fault still throws, so callers should not assume
			// success just because nothing is returned.
			this.Invoke("RefreshRecommendation", new object[] {
						_this});
		}
		
		/// <summary>
		/// Only _this is sent. The IAsyncResult must still be passed to EndRefreshRecommendation so
		/// that errors are observed.
		/// </summary>
		public System.IAsyncResult BeginRefreshRecommendation(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("RefreshRecommendation", new object[] {
						_this}, callback, asyncState);
		}
		
		/// <summary>
		/// EndInvoke is called only to wait for completion and rethrow any error.
		/// </summary>
		public void EndRefreshRecommendation(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Null-state overload.
		/// </summary>
		public void RefreshRecommendationAsync(ManagedObjectReference _this) {
			this.RefreshRecommendationAsync(_this, null);
		}
		
		/// <summary>
		/// Creates and caches the completion delegate on first use.
		/// </summary>
		public void RefreshRecommendationAsync(ManagedObjectReference _this, object userState) {
			if ((this.RefreshRecommendationOperationCompleted == null)) {
				this.RefreshRecommendationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshRecommendationOperationCompleted);
			}
			this.InvokeAsync("RefreshRecommendation", new object[] {
						_this}, this.RefreshRecommendationOperationCompleted, userState);
		}
		
		/// <summary>
		/// As with CancelRecommendation, plain AsyncCompletedEventArgs are used because a void
		/// operation has no results to forward.
		/// </summary>
		private void OnRefreshRecommendationOperationCompleted(object arg) {
			if ((this.refreshRecommendationCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.refreshRecommendationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes only the target reference and returns another object reference from slot 0.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference EvcManager(ManagedObjectReference _this) {
			// The single-element argument array still has to be an array, because Invoke always
			// takes its parameters positionally.
			object[] results = this.Invoke("EvcManager", new object[] {
						_this});
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous form of the EvcManager request.
		/// </summary>
		public System.IAsyncResult BeginEvcManager(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("EvcManager", new object[] {
						_this}, callback, asyncState);
		}
		
		/// <summary>
		/// Blocks until the reply has arrived, then casts slot 0.
		/// </summary>
		public ManagedObjectReference EndEvcManager(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Null-state overload.
		/// </summary>
		public void EvcManagerAsync(ManagedObjectReference _this) {
			this.EvcManagerAsync(_this, null);
		}
		
		/// <summary>
		/// Lazily binds the cached callback to OnEvcManagerOperationCompleted.
		/// </summary>
		public void EvcManagerAsync(ManagedObjectReference _this, object userState) {
			if ((this.EvcManagerOperationCompleted == null)) {
				this.EvcManagerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEvcManagerOperationCompleted);
			}
			this.InvokeAsync("EvcManager", new object[] {
						_this}, this.EvcManagerOperationCompleted, userState);
		}
		
		/// <summary>
		/// Forwards the results to EvcManagerCompletedEventArgs when a subscriber exists.
		/// </summary>
		private void OnEvcManagerOperationCompleted(object arg) {
			if ((this.evcManagerCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.evcManagerCompleted(this, new EvcManagerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Same shape as EvcManager (one reference in, one reference out), but with a different
		/// remote operation name.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference TransitionalEVCManager(ManagedObjectReference _this) {
			// The operation name string is what the server dispatches on.
			object[] results = this.Invoke("TransitionalEVCManager", new object[] {
						_this});
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start; finish it with EndTransitionalEVCManager.
		/// </summary>
		public System.IAsyncResult BeginTransitionalEVCManager(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("TransitionalEVCManager", new object[] {
						_this}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows errors from the call and returns the reference in slot 0.
		/// </summary>
		public ManagedObjectReference EndTransitionalEVCManager(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Null-state overload.
		/// </summary>
		public void TransitionalEVCManagerAsync(ManagedObjectReference _this) {
			this.TransitionalEVCManagerAsync(_this, null);
		}
		
		/// <summary>
		/// Caches this operation's own completion delegate on first use.
		/// </summary>
		public void TransitionalEVCManagerAsync(ManagedObjectReference _this, object userState) {
			if ((this.TransitionalEVCManagerOperationCompleted == null)) {
				this.TransitionalEVCManagerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransitionalEVCManagerOperationCompleted);
			}
			this.InvokeAsync("TransitionalEVCManager", new object[] {
						_this}, this.TransitionalEVCManagerOperationCompleted, userState);
		}
		
		/// <summary>
		/// Without a subscriber, the returned reference and any error are both lost.
		/// </summary>
		private void OnTransitionalEVCManagerOperationCompleted(object arg) {
			if ((this.transitionalEVCManagerCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.transitionalEVCManagerCompleted(this, new TransitionalEVCManagerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Returns a structured runtime-info object rather than a reference. The returnval element
		/// is deserialized into ClusterDasAdvancedRuntimeInfo.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ClusterDasAdvancedRuntimeInfo RetrieveDasAdvancedRuntimeInfo(ManagedObjectReference _this) {
			// Blocking call with _this as the only argument.
			object[] results = this.Invoke("RetrieveDasAdvancedRuntimeInfo", new object[] {
						_this});
			return ((ClusterDasAdvancedRuntimeInfo)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start with the APM callback and state.
		/// </summary>
		public System.IAsyncResult BeginRetrieveDasAdvancedRuntimeInfo(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("RetrieveDasAdvancedRuntimeInfo", new object[] {
						_this}, callback, asyncState);
		}
		
		/// <summary>
		/// The cast fails with InvalidCastException if the deserialized reply is of an unrelated
		/// type.
		/// </summary>
		public ClusterDasAdvancedRuntimeInfo EndRetrieveDasAdvancedRuntimeInfo(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ClusterDasAdvancedRuntimeInfo)(results[0]));
		}
		
		/// <summary>
		/// Null-state overload.
		/// </summary>
		public void RetrieveDasAdvancedRuntimeInfoAsync(ManagedObjectReference _this) {
			this.RetrieveDasAdvancedRuntimeInfoAsync(_this, null);
		}
		
		/// <summary>
		/// Creates the cached delegate once, then queues the request.
		/// </summary>
		public void RetrieveDasAdvancedRuntimeInfoAsync(ManagedObjectReference _this, object userState) {
			if ((this.RetrieveDasAdvancedRuntimeInfoOperationCompleted == null)) {
				this.RetrieveDasAdvancedRuntimeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveDasAdvancedRuntimeInfoOperationCompleted);
			}
			this.InvokeAsync("RetrieveDasAdvancedRuntimeInfo", new object[] {
						_this}, this.RetrieveDasAdvancedRuntimeInfoOperationCompleted, userState);
		}
		
		/// <summary>
		/// Forwards Results so the typed event args can expose the runtime info.
		/// </summary>
		private void OnRetrieveDasAdvancedRuntimeInfoOperationCompleted(object arg) {
			if ((this.retrieveDasAdvancedRuntimeInfoCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.retrieveDasAdvancedRuntimeInfoCompleted(this, new RetrieveDasAdvancedRuntimeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Single-argument call whose reply deserializes into ClusterDasData.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ClusterDasData RetrieveDasData(ManagedObjectReference _this) {
			// Blocks until the reply has arrived, or throws on a fault.
			object[] results = this.Invoke("RetrieveDasData", new object[] {
						_this});
			return ((ClusterDasData)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous form.
		/// </summary>
		public System.IAsyncResult BeginRetrieveDasData(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("RetrieveDasData", new object[] {
						_this}, callback, asyncState);
		}
		
		/// <summary>
		/// Waits for completion, then casts slot 0 to ClusterDasData.
		/// </summary>
		public ClusterDasData EndRetrieveDasData(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ClusterDasData)(results[0]));
		}
		
		/// <summary>
		/// Null-state overload.
		/// </summary>
		public void RetrieveDasDataAsync(ManagedObjectReference _this) {
			this.RetrieveDasDataAsync(_this, null);
		}
		
		/// <summary>
		/// Same lazy delegate caching pattern.
		/// </summary>
		public void RetrieveDasDataAsync(ManagedObjectReference _this, object userState) {
			if ((this.RetrieveDasDataOperationCompleted == null)) {
				this.RetrieveDasDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveDasDataOperationCompleted);
			}
			this.InvokeAsync("RetrieveDasData", new object[] {
						_this}, this.RetrieveDasDataOperationCompleted, userState);
		}
		
		/// <summary>
		/// The event here is named in PascalCase, unlike most events in this class, but it works
		/// the same way: it is raised only when non-null.
		/// </summary>
		private void OnRetrieveDasDataOperationCompleted(object arg) {
			if ((this.RetrieveDasDataCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.RetrieveDasDataCompleted(this, new RetrieveDasDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// As with MoveInto_Task, each vm is sent as a repeated vm element with no wrapper, so an
		/// empty array sends only _this.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ClusterDasAdmissionResult CheckDasAdmission(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("vm")] ManagedObjectReference[] vm) {
			// The array occupies one slot; the serializer flattens it when it writes the request.
			object[] results = this.Invoke("CheckDasAdmission", new object[] {
						_this,
						vm});
			return ((ClusterDasAdmissionResult)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start; finish it with EndCheckDasAdmission.
		/// </summary>
		public System.IAsyncResult BeginCheckDasAdmission(ManagedObjectReference _this, ManagedObjectReference[] vm, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CheckDasAdmission", new object[] {
						_this,
						vm}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows any call error, then casts the reply to the admission result type.
		/// </summary>
		public ClusterDasAdmissionResult EndCheckDasAdmission(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ClusterDasAdmissionResult)(results[0]));
		}
		
		/// <summary>
		/// Null-state overload.
		/// </summary>
		public void CheckDasAdmissionAsync(ManagedObjectReference _this, ManagedObjectReference[] vm) {
			this.CheckDasAdmissionAsync(_this, vm, null);
		}
		
		/// <summary>
		/// Binds the cached callback to OnCheckDasAdmissionOperationCompleted on first use.
		/// </summary>
		public void CheckDasAdmissionAsync(ManagedObjectReference _this, ManagedObjectReference[] vm, object userState) {
			if ((this.CheckDasAdmissionOperationCompleted == null)) {
				this.CheckDasAdmissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckDasAdmissionOperationCompleted);
			}
			this.InvokeAsync("CheckDasAdmission", new object[] {
						_this,
						vm}, this.CheckDasAdmissionOperationCompleted, userState);
		}
		
		/// <summary>
		/// Wraps the results in CheckDasAdmissionCompletedEventArgs for the subscriber, if there is
		/// one.
		/// </summary>
		private void OnCheckDasAdmissionOperationCompleted(object arg) {
			if ((this.CheckDasAdmissionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.CheckDasAdmissionCompleted(this, new CheckDasAdmissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends a config object and a boolean flag, and returns a precheck result from slot 0. The
		/// boolean is always sent, because a value type cannot be null here.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ClusterDasPrecheckResult CheckReconfigureDas(ManagedObjectReference _this, ClusterDasConfigInfo dasConfig, bool modify) {
			// Argument order is _this, dasConfig, modify. It must match the parameter order for
			// the positional serialization to be correct.
			object[] results = this.Invoke("CheckReconfigureDas", new object[] {
						_this,
						dasConfig,
						modify});
			return ((ClusterDasPrecheckResult)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous form with the same three arguments.
		/// </summary>
		public System.IAsyncResult BeginCheckReconfigureDas(ManagedObjectReference _this, ClusterDasConfigInfo dasConfig, bool modify, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CheckReconfigureDas", new object[] {
						_this,
						dasConfig,
						modify}, callback, asyncState);
		}
		
		/// <summary>
		/// Blocks until the reply has arrived, then casts slot 0 to ClusterDasPrecheckResult.
		/// </summary>
		public ClusterDasPrecheckResult EndCheckReconfigureDas(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ClusterDasPrecheckResult)(results[0]));
		}
		
		/// <summary>
		/// Null-state overload.
		/// </summary>
		public void CheckReconfigureDasAsync(ManagedObjectReference _this, ClusterDasConfigInfo dasConfig, bool modify) {
			this.CheckReconfigureDasAsync(_this, dasConfig, modify, null);
		}
		
		/// <summary>
		/// Caches this operation's completion delegate on first use, then queues the request.
		/// </summary>
		public void CheckReconfigureDasAsync(ManagedObjectReference _this, ClusterDasConfigInfo dasConfig, bool modify, object userState) {
			if ((this.CheckReconfigureDasOperationCompleted == null)) {
				this.CheckReconfigureDasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckReconfigureDasOperationCompleted);
			}
			this.InvokeAsync("CheckReconfigureDas", new object[] {
						_this,
						dasConfig,
						modify}, this.CheckReconfigureDasOperationCompleted, userState);
		}
		
		/// <summary>
		/// Last of the completion handlers. It forwards results, error, cancel flag and user state
		/// only when a subscriber exists.
		/// </summary>
		private void OnCheckReconfigureDasOperationCompleted(object arg) {
			if ((this.CheckReconfigureDasCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.CheckReconfigureDasCompleted(this, new CheckReconfigureDasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	}
}
