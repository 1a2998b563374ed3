/*
 * Exposes remote SOAP operations as client methods on a partial SoapHttpClientProtocol proxy.
 * Every call takes a ManagedObjectReference `_this` that names the server object to act on. Most
 * operations come in four forms: a blocking call through Invoke that casts the first result, a
 * Begin/End pair over IAsyncResult, and two Async overloads that start the call with InvokeAsync
 * and report back through an event. Each form passes the operation name and an argument array in
 * parameter order, and the base class uses that name to find the attributed blocking method whose
 * signature defines the SOAP message. The Async forms share per-operation fields: a lazily built
 * SendOrPostCallback and a completion event that a private handler raises.
 */
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.ComponentModel;

namespace InternalVimApi_60 {
	public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// Starts CreateObjectScheduledTask without blocking. The reply arrives later through
		/// OnCreateObjectScheduledTaskOperationCompleted, and userState comes back unchanged in the
		/// completed event args, which lets a caller match overlapping calls to their results.
		/// </summary>
		public void CreateObjectScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference obj, ScheduledTaskSpec spec, object userState) {
			// The callback delegate is built on the first Async call only and kept in the field,
			// so later calls reuse that one instance instead of allocating a new one each time.
			if ((this.CreateObjectScheduledTaskOperationCompleted == null)) {
				this.CreateObjectScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateObjectScheduledTaskOperationCompleted);
			}
			// The name string must match the attributed method that defines this operation, and
			// the array must follow that method's parameter order (_this, obj, spec), because the
			// base class serializes the values by position against that signature.
			this.InvokeAsync("CreateObjectScheduledTask", new object[] {
						_this,
						obj,
						spec}, this.CreateObjectScheduledTaskOperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs when an InvokeAsync call finishes. The base class posts it through the
		/// synchronization context captured when the call started, so in a UI application the
		/// handler runs on the thread that made the call.
		/// </summary>
		private void OnCreateObjectScheduledTaskOperationCompleted(object arg) {
			// With no subscriber nothing is raised, and both the returned data and any exception
			// from the call are discarded without notice.
			if ((this.CreateObjectScheduledTaskCompletedEvent != null)) {
				// The base class hands the callback an InvokeCompletedEventArgs, so this cast
				// holds for callbacks registered through InvokeAsync above.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The whole Results array, the error, the cancel flag and the caller's userState
				// are wrapped in the operation-specific args type that subscribers receive.
				this.CreateObjectScheduledTaskCompletedEvent(this, new CreateObjectScheduledTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Document/literal wrapped binding: the first string is sent as the SOAPAction, the
		/// arguments are nested in one element named after the operation in the request namespace,
		/// and the reply is read in the response namespace.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference[] RetrieveObjectScheduledTask(ManagedObjectReference _this, ManagedObjectReference obj) {
			// Blocks until the reply is parsed. A SOAP fault returned by the server surfaces here
			// as a SoapException instead of a return value.
			object[] results = this.Invoke("RetrieveObjectScheduledTask", new object[] {
						_this,
						obj});
			// Invoke returns the reply's values in message order, so index 0 is the element named
			// returnval that the return attribute declares.
			return ((ManagedObjectReference[])(results[0]));
		}
		
		/// <summary>
		/// Sends the same request without blocking. The returned IAsyncResult must be passed to
		/// EndRetrieveObjectScheduledTask to get the references or the failure.
		/// </summary>
		public System.IAsyncResult BeginRetrieveObjectScheduledTask(ManagedObjectReference _this, ManagedObjectReference obj, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("RetrieveObjectScheduledTask", new object[] {
						_this,
						obj}, callback, asyncState);
		}
		
		/// <summary>
		/// Waits for the call if it has not finished yet, then extracts the result the same way the
		/// blocking form does.
		/// </summary>
		public ManagedObjectReference[] EndRetrieveObjectScheduledTask(System.IAsyncResult asyncResult) {
			// A fault or transport error from the request started by Begin is thrown here, not
			// from Begin.
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference[])(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState, so overlapping calls started through this overload report
		/// completed events that cannot be told apart by UserState.
		/// </summary>
		public void RetrieveObjectScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference obj) {
			this.RetrieveObjectScheduledTaskAsync(_this, obj, null);
		}
		
		/// <summary>
		/// Event-based form: it returns at once, and the result is delivered through
		/// RetrieveObjectScheduledTaskCompletedEvent by way of
		/// OnRetrieveObjectScheduledTaskOperationCompleted.
		/// </summary>
		public void RetrieveObjectScheduledTaskAsync(ManagedObjectReference _this, ManagedObjectReference obj, object userState) {
			// The cached delegate is created on the first call and reused by every later one.
			if ((this.RetrieveObjectScheduledTaskOperationCompleted == null)) {
				this.RetrieveObjectScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveObjectScheduledTaskOperationCompleted);
			}
			// The name and the argument order (_this, obj) must match the attributed
			// RetrieveObjectScheduledTask, whose parameter list the base class uses to build the
			// message.
			this.InvokeAsync("RetrieveObjectScheduledTask", new object[] {
						_this,
						obj}, this.RetrieveObjectScheduledTaskOperationCompleted, userState);
		}
		
		/// <summary>
		/// Converts the base class's completion data into
		/// RetrieveObjectScheduledTaskCompletedEventArgs. The event is raised only when someone is
		/// subscribed.
		/// </summary>
		private void OnRetrieveObjectScheduledTaskOperationCompleted(object arg) {
			if ((this.RetrieveObjectScheduledTaskCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.RetrieveObjectScheduledTaskCompletedEvent(this, new RetrieveObjectScheduledTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// entity is marked XmlElement("entity"), so each reference is written as its own repeated
		/// entity element directly inside the request wrapper, with no enclosing array element. A
		/// null or empty array writes no entity elements.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference[] OpenInventoryViewFolder(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
			// The array goes into the message as one value, and the serializer expands it into the
			// repeated entity elements.
			object[] results = this.Invoke("OpenInventoryViewFolder", new object[] {
						_this,
						entity});
			// The reply's first value is a list of references, read from the repeated returnval
			// elements.
			return ((ManagedObjectReference[])(results[0]));
		}
		
		/// <summary>
		/// Non-blocking form of OpenInventoryViewFolder. The result is available only after
		/// EndOpenInventoryViewFolder is called with the returned IAsyncResult.
		/// </summary>
		public System.IAsyncResult BeginOpenInventoryViewFolder(ManagedObjectReference _this, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("OpenInventoryViewFolder", new object[] {
						_this,
						entity}, callback, asyncState);
		}
		
		public ManagedObjectReference[] EndOpenInventoryViewFolder(System.IAsyncResult asyncResult) {
			// Rethrows any fault raised by the remote call before the result is cast.
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference[])(results[0]));
		}
		
		public void OpenInventoryViewFolderAsync(ManagedObjectReference _this, ManagedObjectReference[] entity) {
			this.OpenInventoryViewFolderAsync(_this, entity, null);
		}
		
		/// <summary>
		/// The delegate is created once and reused. The reply is delivered through
		/// OpenInventoryViewFolderCompletedEvent, carrying this userState.
		/// </summary>
		public void OpenInventoryViewFolderAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, object userState) {
			if ((this.OpenInventoryViewFolderOperationCompleted == null)) {
				this.OpenInventoryViewFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpenInventoryViewFolderOperationCompleted);
			}
			this.InvokeAsync("OpenInventoryViewFolder", new object[] {
						_this,
						entity}, this.OpenInventoryViewFolderOperationCompleted, userState);
		}
		
		/// <summary>
		/// Wraps the finished call in OpenInventoryViewFolderCompletedEventArgs. With no subscriber
		/// the reply is dropped.
		/// </summary>
		private void OnOpenInventoryViewFolderOperationCompleted(object arg) {
			if ((this.OpenInventoryViewFolderCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.OpenInventoryViewFolderCompletedEvent(this, new OpenInventoryViewFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Uses the same binding and the same flattened entity list as OpenInventoryViewFolder, but
		/// calls the CloseInventoryViewFolder operation.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference[] CloseInventoryViewFolder(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("entity")] ManagedObjectReference[] entity) {
			// Blocks until the server replies, and the server's fault is thrown from here.
			object[] results = this.Invoke("CloseInventoryViewFolder", new object[] {
						_this,
						entity});
			return ((ManagedObjectReference[])(results[0]));
		}
		
		/// <summary>
		/// The argument order must match the blocking CloseInventoryViewFolder signature, because
		/// the base class maps the values by position.
		/// </summary>
		public System.IAsyncResult BeginCloseInventoryViewFolder(ManagedObjectReference _this, ManagedObjectReference[] entity, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CloseInventoryViewFolder", new object[] {
						_this,
						entity}, callback, asyncState);
		}
		
		public ManagedObjectReference[] EndCloseInventoryViewFolder(System.IAsyncResult asyncResult) {
			// EndInvoke waits for completion and rethrows any error before index 0 is read.
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference[])(results[0]));
		}
		
		public void CloseInventoryViewFolderAsync(ManagedObjectReference _this, ManagedObjectReference[] entity) {
			this.CloseInventoryViewFolderAsync(_this, entity, null);
		}
		
		/// <summary>
		/// Starts the close request and returns at once. The outcome is reported only through
		/// CloseInventoryViewFolderCompletedEvent.
		/// </summary>
		public void CloseInventoryViewFolderAsync(ManagedObjectReference _this, ManagedObjectReference[] entity, object userState) {
			if ((this.CloseInventoryViewFolderOperationCompleted == null)) {
				this.CloseInventoryViewFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloseInventoryViewFolderOperationCompleted);
			}
			this.InvokeAsync("CloseInventoryViewFolder", new object[] {
						_this,
						entity}, this.CloseInventoryViewFolderOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises the completed event only when a handler is attached, wrapping the Results array
		/// together with the error and state.
		/// </summary>
		private void OnCloseInventoryViewFolderOperationCompleted(object arg) {
			if ((this.CloseInventoryViewFolderCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.CloseInventoryViewFolderCompletedEvent(this, new CloseInventoryViewFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// add and remove are each flattened into repeated add and remove elements. The server
		/// receives them as two separate lists in that order, so swapping the arguments swaps their
		/// meaning.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference[] ModifyListView(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("add")] ManagedObjectReference[] add, [System.Xml.Serialization.XmlElementAttribute("remove")] ManagedObjectReference[] remove) {
			// Three values in parameter order. A null add or remove array contributes no elements
			// for that list.
			object[] results = this.Invoke("ModifyListView", new object[] {
						_this,
						add,
						remove});
			// The reply's first value is the list of references returned under returnval.
			return ((ManagedObjectReference[])(results[0]));
		}
		
		/// <summary>
		/// Same three-argument array as the blocking form, followed by the callback and the state.
		/// </summary>
		public System.IAsyncResult BeginModifyListView(ManagedObjectReference _this, ManagedObjectReference[] add, ManagedObjectReference[] remove, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ModifyListView", new object[] {
						_this,
						add,
						remove}, callback, asyncState);
		}
		
		/// <summary>
		/// Waits for the Begin-started call and throws its fault if it failed.
		/// </summary>
		public ManagedObjectReference[] EndModifyListView(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference[])(results[0]));
		}
		
		public void ModifyListViewAsync(ManagedObjectReference _this, ManagedObjectReference[] add, ManagedObjectReference[] remove) {
			this.ModifyListViewAsync(_this, add, remove, null);
		}
		
		/// <summary>
		/// Starts ModifyListView without blocking. Its result reaches subscribers of
		/// ModifyListViewCompletedEvent through OnModifyListViewOperationCompleted.
		/// </summary>
		public void ModifyListViewAsync(ManagedObjectReference _this, ManagedObjectReference[] add, ManagedObjectReference[] remove, object userState) {
			if ((this.ModifyListViewOperationCompleted == null)) {
				this.ModifyListViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyListViewOperationCompleted);
			}
			this.InvokeAsync("ModifyListView", new object[] {
						_this,
						add,
						remove}, this.ModifyListViewOperationCompleted, userState);
		}
		
		/// <summary>
		/// Builds ModifyListViewCompletedEventArgs from the base class's completion data when a
		/// handler exists.
		/// </summary>
		private void OnModifyListViewOperationCompleted(object arg) {
			if ((this.ModifyListViewCompletedEvent != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ModifyListViewCompletedEvent(this, new ModifyListViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// obj is flattened into repeated obj elements inside the ResetListView wrapper.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference[] ResetListView(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("obj")] ManagedObjectReference[] obj) {
			// Blocks until the reply is parsed, and a SOAP fault is thrown as an exception.
			object[] results = this.Invoke("ResetListView", new object[] {
						_this,
						obj});
			return ((ManagedObjectReference[])(results[0]));
		}
		
		/// <summary>
		/// The result of this call is read by passing the returned IAsyncResult to
		/// EndResetListView.
		/// </summary>
		public System.IAsyncResult BeginResetListView(ManagedObjectReference _this, ManagedObjectReference[] obj, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ResetListView", new object[] {
						_this,
						obj}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows the call's error, then casts the first reply value to a reference array.
		/// </summary>
		public ManagedObjectReference[] EndResetListView(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference[])(results[0]));
		}
		
		public void ResetListViewAsync(ManagedObjectReference _this, ManagedObjectReference[] obj) {
			this.ResetListViewAsync(_this, obj, null);
		}
		
		/// <summary>
		/// The shared callback field is filled once. Completion goes to
		/// OnResetListViewOperationCompleted, which raises resetListViewCompleted.
		/// </summary>
		public void ResetListViewAsync(ManagedObjectReference _this, ManagedObjectReference[] obj, object userState) {
			if ((this.ResetListViewOperationCompleted == null)) {
				this.ResetListViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetListViewOperationCompleted);
			}
			this.InvokeAsync("ResetListView", new object[] {
						_this,
						obj}, this.ResetListViewOperationCompleted, userState);
		}
		
		private void OnResetListViewOperationCompleted(object arg) {
			// If resetListViewCompleted has no handler, the result and any error it carries are dropped.
			if ((this.resetListViewCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The subscriber receives the full Results array, the error, the cancel flag and
				// this call's userState.
				this.resetListViewCompleted(this, new ResetListViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// There is no return attribute because the operation returns nothing. The blocking call
		/// still waits for the response, so a failure is thrown here.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void ResetListViewFromView(ManagedObjectReference _this, ManagedObjectReference view) {
			// The returned array is ignored because the reply carries no values.
			this.Invoke("ResetListViewFromView", new object[] {
						_this,
						view});
		}
		
		/// <summary>
		/// The IAsyncResult should still be passed to EndResetListViewFromView, because that is
		/// where a failure of this call is thrown.
		/// </summary>
		public System.IAsyncResult BeginResetListViewFromView(ManagedObjectReference _this, ManagedObjectReference view, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ResetListViewFromView", new object[] {
						_this,
						view}, callback, asyncState);
		}
		
		public void EndResetListViewFromView(System.IAsyncResult asyncResult) {
			// Nothing is returned, but EndInvoke finishes the call and rethrows its fault.
			this.EndInvoke(asyncResult);
		}
		
		public void ResetListViewFromViewAsync(ManagedObjectReference _this, ManagedObjectReference view) {
			this.ResetListViewFromViewAsync(_this, view, null);
		}
		
		/// <summary>
		/// Non-blocking form. The only report of success or failure is the
		/// resetListViewFromViewCompleted event.
		/// </summary>
		public void ResetListViewFromViewAsync(ManagedObjectReference _this, ManagedObjectReference view, object userState) {
			if ((this.ResetListViewFromViewOperationCompleted == null)) {
				this.ResetListViewFromViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetListViewFromViewOperationCompleted);
			}
			this.InvokeAsync("ResetListViewFromView", new object[] {
						_this,
						view}, this.ResetListViewFromViewOperationCompleted, userState);
		}
		
		private void OnResetListViewFromViewOperationCompleted(object arg) {
			// If resetListViewFromViewCompleted has no handler, a failure of this call goes unreported.
			if ((this.resetListViewFromViewCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Uses plain AsyncCompletedEventArgs with no Results, since the operation returns
				// nothing. Subscribers see only the error, the cancel flag and UserState.
				this.resetListViewFromViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes only `_this`, the object the operation acts on. Like the other void operations, it
		/// declares no returnval element.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DestroyView(ManagedObjectReference _this) {
			// Blocks until the server acknowledges. A fault is thrown, and success produces no
			// value.
			this.Invoke("DestroyView", new object[] {
						_this});
		}
		
		/// <summary>
		/// Starts the request with a one-element argument array. EndDestroyView must be called to
		/// observe failure.
		/// </summary>
		public System.IAsyncResult BeginDestroyView(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DestroyView", new object[] {
						_this}, callback, asyncState);
		}
		
		public void EndDestroyView(System.IAsyncResult asyncResult) {
			// Rethrows any error from the destroy request started by BeginDestroyView.
			this.EndInvoke(asyncResult);
		}
		
		public void DestroyViewAsync(ManagedObjectReference _this) {
			this.DestroyViewAsync(_this, null);
		}
		
		/// <summary>
		/// Starts the request and returns at once. The outcome arrives only through
		/// destroyViewCompleted.
		/// </summary>
		public void DestroyViewAsync(ManagedObjectReference _this, object userState) {
			if ((this.DestroyViewOperationCompleted == null)) {
				this.DestroyViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyViewOperationCompleted);
			}
			this.InvokeAsync("DestroyView", new object[] {
						_this}, this.DestroyViewOperationCompleted, userState);
		}
		
		private void OnDestroyViewOperationCompleted(object arg) {
			// If destroyViewCompleted has no handler, a failed destroy goes unreported.
			if ((this.destroyViewCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Only the error, cancellation and state are passed on, because the operation has
				// no result to forward.
				this.destroyViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Unlike the list-returning operations, this one returns a single reference read from
		/// returnval.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference CreateInventoryView(ManagedObjectReference _this) {
			object[] results = this.Invoke("CreateInventoryView", new object[] {
						_this});
			// The first reply value is cast to one ManagedObjectReference, not an array.
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Pair with EndCreateInventoryView to obtain the new reference or the failure.
		/// </summary>
		public System.IAsyncResult BeginCreateInventoryView(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CreateInventoryView", new object[] {
						_this}, callback, asyncState);
		}
		
		public ManagedObjectReference EndCreateInventoryView(System.IAsyncResult asyncResult) {
			// EndInvoke rethrows any fault, then index 0 holds the created reference.
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}
		
		public void CreateInventoryViewAsync(ManagedObjectReference _this) {
			this.CreateInventoryViewAsync(_this, null);
		}
		
		/// <summary>
		/// The reference is delivered later in CreateInventoryViewCompletedEventArgs, tagged with
		/// this userState.
		/// </summary>
		public void CreateInventoryViewAsync(ManagedObjectReference _this, object userState) {
			if ((this.CreateInventoryViewOperationCompleted == null)) {
				this.CreateInventoryViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateInventoryViewOperationCompleted);
			}
			this.InvokeAsync("CreateInventoryView", new object[] {
						_this}, this.CreateInventoryViewOperationCompleted, userState);
		}
		
		private void OnCreateInventoryViewOperationCompleted(object arg) {
			// If createInventoryViewCompleted has no handler, the new view reference is lost along with any error.
			if ((this.createInventoryViewCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Wraps the Results array whose first entry is the created reference.
				this.createInventoryViewCompleted(this, new CreateInventoryViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// type is flattened into repeated type elements. recursive is a bool, a value type that
		/// cannot be null, so it is written on every call, false included.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference CreateContainerView(ManagedObjectReference _this, ManagedObjectReference container, [System.Xml.Serialization.XmlElementAttribute("type")] string[] type, bool recursive) {
			// The order must stay _this, container, type, recursive to match the attributed
			// signature that the base class maps by position.
			object[] results = this.Invoke("CreateContainerView", new object[] {
						_this,
						container,
						type,
						recursive});
			return ((ManagedObjectReference)(results[0]));
		}
		
		/// <summary>
		/// Same four values as the blocking call, followed by the callback and the state.
		/// </summary>
		public System.IAsyncResult BeginCreateContainerView(ManagedObjectReference _this, ManagedObjectReference container, string[] type, bool recursive, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CreateContainerView", new object[] {
						_this,
						container,
						type,
						recursive}, callback, asyncState);
		}
		
		public ManagedObjectReference EndCreateContainerView(System.IAsyncResult asyncResult) {
			// Waits for completion and rethrows any fault, then casts index 0 to the single
			// created reference.
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}
		
		public void CreateContainerViewAsync(ManagedObjectReference _this, ManagedObjectReference container, string[] type, bool recursive) {
			this.CreateContainerViewAsync(_this, container, type, recursive, null);
		}
		
		/// <summary>
		/// Starts CreateContainerView without blocking. The result is raised through
		/// createContainerViewCompleted.
		/// </summary>
		public void CreateContainerViewAsync(ManagedObjectReference _this, ManagedObjectReference container, string[] type, bool recursive, object userState) {
			if ((this.CreateContainerViewOperationCompleted == null)) {
				this.CreateContainerViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateContainerViewOperationCompleted);
			}
			this.InvokeAsync("CreateContainerView", new object[] {
						_this,
						container,
						type,
						recursive}, this.CreateContainerViewOperationCompleted, userState);
		}
		
		private void OnCreateContainerViewOperationCompleted(object arg) {
			// If createContainerViewCompleted has no handler, the created view reference and any error are dropped.
			if ((this.createContainerViewCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The created reference sits in the first entry of the Results array wrapped here.
				this.createContainerViewCompleted(this, new CreateContainerViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// obj is sent as repeated obj elements, and the reply holds a single reference under
		/// returnval.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference CreateListView(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("obj")] ManagedObjectReference[] obj) {
			// A null obj array writes no obj elements into the request.
			object[] results = this.Invoke("CreateListView", new object[] {
						_this,
						obj});
			return ((ManagedObjectReference)(results[0]));
		}
		
		public System.IAsyncResult BeginCreateListView(ManagedObjectReference _this, ManagedObjectReference[] obj, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CreateListView", new object[] {
						_this,
						obj}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows the call's fault before casting the result to one reference.
		/// </summary>
		public ManagedObjectReference EndCreateListView(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}
		
		public void CreateListViewAsync(ManagedObjectReference _this, ManagedObjectReference[] obj) {
			this.CreateListViewAsync(_this, obj, null);
		}
		
		/// <summary>
		/// The cached delegate is created once. The result arrives through createListViewCompleted
		/// with this userState.
		/// </summary>
		public void CreateListViewAsync(ManagedObjectReference _this, ManagedObjectReference[] obj, object userState) {
			if ((this.CreateListViewOperationCompleted == null)) {
				this.CreateListViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateListViewOperationCompleted);
			}
			this.InvokeAsync("CreateListView", new object[] {
						_this,
						obj}, this.CreateListViewOperationCompleted, userState);
		}
		
		private void OnCreateListViewOperationCompleted(object arg) {
			// If createListViewCompleted has no handler, the created view reference and any error are dropped.
			if ((this.createListViewCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Passes the whole Results array on, and its first entry is the created reference.
				this.createListViewCompleted(this, new CreateListViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes a single view reference rather than a list, and returns one reference.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference CreateListViewFromView(ManagedObjectReference _this, ManagedObjectReference view) {
			// Two values, _this and view, in the order of the parameters.
			object[] results = this.Invoke("CreateListViewFromView", new object[] {
						_this,
						view});
			return ((ManagedObjectReference)(results[0]));
		}
		
		public System.IAsyncResult BeginCreateListViewFromView(ManagedObjectReference _this, ManagedObjectReference view, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CreateListViewFromView", new object[] {
						_this,
						view}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows any error from the Begin-started call, then returns the first reply value as
		/// one reference.
		/// </summary>
		public ManagedObjectReference EndCreateListViewFromView(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}
		
		public void CreateListViewFromViewAsync(ManagedObjectReference _this, ManagedObjectReference view) {
			this.CreateListViewFromViewAsync(_this, view, null);
		}
		
		/// <summary>
		/// Starts the request without blocking. The reply is raised through
		/// createListViewFromViewCompleted.
		/// </summary>
		public void CreateListViewFromViewAsync(ManagedObjectReference _this, ManagedObjectReference view, object userState) {
			if ((this.CreateListViewFromViewOperationCompleted == null)) {
				this.CreateListViewFromViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateListViewFromViewOperationCompleted);
			}
			this.InvokeAsync("CreateListViewFromView", new object[] {
						_this,
						view}, this.CreateListViewFromViewOperationCompleted, userState);
		}
		
		private void OnCreateListViewFromViewOperationCompleted(object arg) {
			// If createListViewFromViewCompleted has no handler, the created view reference and any error are dropped.
			if ((this.createListViewFromViewCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Forwards the Results array along with the error, cancel flag and userState.
				this.createListViewFromViewCompleted(this, new CreateListViewFromViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// volumes is flattened into repeated volumes elements. generateManifests is a value type
		/// and is sent on every call.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void StartBackup(ManagedObjectReference _this, bool generateManifests, [System.Xml.Serialization.XmlElementAttribute("volumes")] string[] volumes) {
			// Blocks until the server replies. The void return means only a thrown fault signals
			// failure.
			this.Invoke("StartBackup", new object[] {
						_this,
						generateManifests,
						volumes});
		}
		
		/// <summary>
		/// The argument order (_this, generateManifests, volumes) must match the blocking
		/// StartBackup, because the base class maps the values by position.
		/// </summary>
		public System.IAsyncResult BeginStartBackup(ManagedObjectReference _this, bool generateManifests, string[] volumes, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("StartBackup", new object[] {
						_this,
						generateManifests,
						volumes}, callback, asyncState);
		}
		
		/// <summary>
		/// Finishes the Begin-started call, and a fault from the server is thrown here.
		/// </summary>
		public void EndStartBackup(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void StartBackupAsync(ManagedObjectReference _this, bool generateManifests, string[] volumes) {
			this.StartBackupAsync(_this, generateManifests, volumes, null);
		}
		
		/// <summary>
		/// Returns at once. Whether the backup started is known only from the error in
		/// startBackupCompleted.
		/// </summary>
		public void StartBackupAsync(ManagedObjectReference _this, bool generateManifests, string[] volumes, object userState) {
			if ((this.StartBackupOperationCompleted == null)) {
				this.StartBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartBackupOperationCompleted);
			}
			this.InvokeAsync("StartBackup", new object[] {
						_this,
						generateManifests,
						volumes}, this.StartBackupOperationCompleted, userState);
		}
		
		private void OnStartBackupOperationCompleted(object arg) {
			// If startBackupCompleted has no handler, a failure to start the backup goes unreported.
			if ((this.startBackupCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Forwards no Results because the operation returns nothing, only the error,
				// cancellation and state.
				this.startBackupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// msg is sent as a single string element alongside `_this`, and the operation returns
		/// nothing.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void AbortBackup(ManagedObjectReference _this, string msg) {
			// Blocks until the abort request is acknowledged, or throws the server's fault.
			this.Invoke("AbortBackup", new object[] {
						_this,
						msg});
		}
		
		/// <summary>
		/// The IAsyncResult must be passed to EndAbortBackup to learn whether the abort failed.
		/// </summary>
		public System.IAsyncResult BeginAbortBackup(ManagedObjectReference _this, string msg, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AbortBackup", new object[] {
						_this,
						msg}, callback, asyncState);
		}
		
		public void EndAbortBackup(System.IAsyncResult asyncResult) {
			// Rethrows any fault from the abort request.
			this.EndInvoke(asyncResult);
		}
		
		public void AbortBackupAsync(ManagedObjectReference _this, string msg) {
			this.AbortBackupAsync(_this, msg, null);
		}
		
		/// <summary>
		/// Starts the abort without blocking. The result is reported through abortBackupCompleted.
		/// </summary>
		public void AbortBackupAsync(ManagedObjectReference _this, string msg, object userState) {
			if ((this.AbortBackupOperationCompleted == null)) {
				this.AbortBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAbortBackupOperationCompleted);
			}
			this.InvokeAsync("AbortBackup", new object[] {
						_this,
						msg}, this.AbortBackupOperationCompleted, userState);
		}
		
		private void OnAbortBackupOperationCompleted(object arg) {
			// If abortBackupCompleted has no handler, a failed abort goes unreported.
			if ((this.abortBackupCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Only the error, the cancel flag and the caller's state reach subscribers.
				this.abortBackupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	}
}
