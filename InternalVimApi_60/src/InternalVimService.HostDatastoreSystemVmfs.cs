namespace InternalVimApi_60
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System;
	using System.Web.Services.Protocols;
	using System.ComponentModel;
	using System.Web.Services;
	
	
	/// <remarks/>
	[System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
	public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <remarks/>
		public void NotifyAffectedServicesAsync(ManagedObjectReference _this, object userState) {
			if ((this.NotifyAffectedServicesOperationCompleted == null)) {
				this.NotifyAffectedServicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyAffectedServicesOperationCompleted);
			}
			// InvokeAsync returns at once. The outcome arrives only through
			// NotifyAffectedServicesCompleted, raised through the synchronization context captured
			// when this call started.
			this.InvokeAsync("NotifyAffectedServices", new object[] {
						_this}, this.NotifyAffectedServicesOperationCompleted, userState);
		}
		
		/// <summary>
		/// The operation returns nothing, so Results are dropped and only the error, cancel flag
		/// and user state reach handlers.
		/// </summary>
		private void OnNotifyAffectedServicesOperationCompleted(object arg) {
			// With no subscriber, the completion is discarded, including any error from the call.
			if ((this.NotifyAffectedServicesCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.NotifyAffectedServicesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public string[] ListCACertificates(ManagedObjectReference _this) {
			// Invoke looks up the operation by this string among the class's methods that carry
			// SoapDocumentMethodAttribute. The string must equal the method name exactly, or every
			// sync, Begin and Async variant of the operation fails.
			object[] results = this.Invoke("ListCACertificates", new object[] {
						_this});
			// With wrapped parameters, the returnval element is the first entry of the result
			// array. The cast throws if the reply deserializes to another type.
			return ((string[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginListCACertificates(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			// The returned IAsyncResult must be passed to EndListCACertificates to collect the
			// array or the error.
			return this.BeginInvoke("ListCACertificates", new object[] {
						_this}, callback, asyncState);
		}

		/// <remarks/>
		public string[] EndListCACertificates(System.IAsyncResult asyncResult) {
			// EndInvoke blocks until the reply arrives. A SOAP fault or transport error is thrown
			// here, not from the Begin call.
			object[] results = this.EndInvoke(asyncResult);
			return ((string[])(results[0]));
		}

		/// <remarks/>
		public void ListCACertificatesAsync(ManagedObjectReference _this) {
			// Forwards a null userState, so handlers of overlapping calls see the same null
			// UserState and cannot tell them apart.
			this.ListCACertificatesAsync(_this, null);
		}

		/// <remarks/>
		public void ListCACertificatesAsync(ManagedObjectReference _this, object userState) {
			// The completion delegate is created on the first call and then reused. Every later
			// call shares it, and handlers tell overlapping calls apart only by UserState.
			if ((this.ListCACertificatesOperationCompleted == null)) {
				this.ListCACertificatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListCACertificatesOperationCompleted);
			}
			this.InvokeAsync("ListCACertificates", new object[] {
						_this}, this.ListCACertificatesOperationCompleted, userState);
		}

		private void OnListCACertificatesOperationCompleted(object arg) {
			if ((this.ListCACertificatesCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The whole Results array is handed to the typed event args, which expose the
				// returned certificate list to handlers.
				this.ListCACertificatesCompleted(this, new ListCACertificatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public string[] ListCACertificateRevocationLists(ManagedObjectReference _this) {
			// The operation name is the lookup key for the attributed method, as with
			// ListCACertificates.
			object[] results = this.Invoke("ListCACertificateRevocationLists", new object[] {
						_this});
			return ((string[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginListCACertificateRevocationLists(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ListCACertificateRevocationLists", new object[] {
						_this}, callback, asyncState);
		}

		/// <remarks/>
		public string[] EndListCACertificateRevocationLists(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			// Any fault from the server is thrown by EndInvoke before this cast runs.
			return ((string[])(results[0]));
		}

		/// <remarks/>
		public void ListCACertificateRevocationListsAsync(ManagedObjectReference _this) {
			this.ListCACertificateRevocationListsAsync(_this, null);
		}

		/// <remarks/>
		public void ListCACertificateRevocationListsAsync(ManagedObjectReference _this, object userState) {
			if ((this.ListCACertificateRevocationListsOperationCompleted == null)) {
				this.ListCACertificateRevocationListsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListCACertificateRevocationListsOperationCompleted);
			}
			this.InvokeAsync("ListCACertificateRevocationLists", new object[] {
						_this}, this.ListCACertificateRevocationListsOperationCompleted, userState);
		}

		/// <summary>
		/// Unlike the void operations, this completion keeps invokeArgs.Results so handlers can
		/// read the returned list.
		/// </summary>
		private void OnListCACertificateRevocationListsOperationCompleted(object arg) {
			if ((this.ListCACertificateRevocationListsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ListCACertificateRevocationListsCompleted(this, new ListCACertificateRevocationListsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void EnableHyperThreading(ManagedObjectReference _this) {
			// The operation returns nothing, so the result array is ignored. A fault still
			// surfaces as an exception thrown from Invoke.
			this.Invoke("EnableHyperThreading", new object[] {
						_this});
		}

		/// <remarks/>
		public System.IAsyncResult BeginEnableHyperThreading(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("EnableHyperThreading", new object[] {
						_this}, callback, asyncState);
		}

		/// <remarks/>
		public void EndEnableHyperThreading(System.IAsyncResult asyncResult) {
			// Must still be called for each Begin call, since a failed request is only reported
			// here.
			this.EndInvoke(asyncResult);
		}

		/// <remarks/>
		public void EnableHyperThreadingAsync(ManagedObjectReference _this) {
			this.EnableHyperThreadingAsync(_this, null);
		}

		/// <remarks/>
		public void EnableHyperThreadingAsync(ManagedObjectReference _this, object userState) {
			if ((this.EnableHyperThreadingOperationCompleted == null)) {
				this.EnableHyperThreadingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnableHyperThreadingOperationCompleted);
			}
			this.InvokeAsync("EnableHyperThreading", new object[] {
						_this}, this.EnableHyperThreadingOperationCompleted, userState);
		}

		/// <summary>
		/// Raises EnableHyperThreadingCompleted with no result payload; success means Error is null
		/// and Cancelled is false.
		/// </summary>
		private void OnEnableHyperThreadingOperationCompleted(object arg) {
			if ((this.EnableHyperThreadingCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.EnableHyperThreadingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DisableHyperThreading(ManagedObjectReference _this) {
			// As with EnableHyperThreading, success is the absence of an exception.
			this.Invoke("DisableHyperThreading", new object[] {
						_this});
		}

		/// <remarks/>
		public System.IAsyncResult BeginDisableHyperThreading(ManagedObjectReference _this, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DisableHyperThreading", new object[] {
						_this}, callback, asyncState);
		}

		/// <remarks/>
		public void EndDisableHyperThreading(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}

		/// <remarks/>
		public void DisableHyperThreadingAsync(ManagedObjectReference _this) {
			this.DisableHyperThreadingAsync(_this, null);
		}

		/// <remarks/>
		public void DisableHyperThreadingAsync(ManagedObjectReference _this, object userState) {
			if ((this.DisableHyperThreadingOperationCompleted == null)) {
				this.DisableHyperThreadingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableHyperThreadingOperationCompleted);
			}
			this.InvokeAsync("DisableHyperThreading", new object[] {
						_this}, this.DisableHyperThreadingOperationCompleted, userState);
		}

		/// <summary>
		/// Without a subscriber, a failed DisableHyperThreading call goes unnoticed when started
		/// through the Async method.
		/// </summary>
		private void OnDisableHyperThreadingOperationCompleted(object arg) {
			if ((this.DisableHyperThreadingCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DisableHyperThreadingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference SearchDatastore_Task(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec) {
			// The serializer maps these values by position onto the method's parameters, so the
			// order _this, datastorePath, searchSpec must not change.
			object[] results = this.Invoke("SearchDatastore_Task", new object[] {
						_this,
						datastorePath,
						searchSpec});
			// The reply is only a managed object reference. No search result is parsed by this
			// method.
			return ((ManagedObjectReference)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchDatastore_Task(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SearchDatastore_Task", new object[] {
						_this,
						datastorePath,
						searchSpec}, callback, asyncState);
		}

		/// <remarks/>
		public ManagedObjectReference EndSearchDatastore_Task(System.IAsyncResult asyncResult) {
			// The same reference that SearchDatastore_Task returns synchronously is read from the
			// first result entry.
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}

		/// <remarks/>
		public void SearchDatastore_TaskAsync(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec) {
			// Overload without userState. It forwards null and shares the completion delegate with
			// every other call.
			this.SearchDatastore_TaskAsync(_this, datastorePath, searchSpec, null);
		}

		/// <remarks/>
		public void SearchDatastore_TaskAsync(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec, object userState) {
			if ((this.SearchDatastore_TaskOperationCompleted == null)) {
				this.SearchDatastore_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchDatastore_TaskOperationCompleted);
			}
			this.InvokeAsync("SearchDatastore_Task", new object[] {
						_this,
						datastorePath,
						searchSpec}, this.SearchDatastore_TaskOperationCompleted, userState);
		}

		/// <summary>
		/// The typed event args receive the raw Results so handlers can read the returned
		/// reference.
		/// </summary>
		private void OnSearchDatastore_TaskOperationCompleted(object arg) {
			if ((this.SearchDatastore_TaskCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.SearchDatastore_TaskCompleted(this, new SearchDatastore_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference SearchDatastoreSubFolders_Task(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec) {
			object[] results = this.Invoke("SearchDatastoreSubFolders_Task", new object[] {
						_this,
						datastorePath,
						searchSpec});
			// Like SearchDatastore_Task, this hands back a reference rather than matching files.
			return ((ManagedObjectReference)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginSearchDatastoreSubFolders_Task(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec, System.AsyncCallback callback, object asyncState) {
			// The argument order must match SearchDatastoreSubFolders_Task, the method whose
			// metadata is used to serialize it.
			return this.BeginInvoke("SearchDatastoreSubFolders_Task", new object[] {
						_this,
						datastorePath,
						searchSpec}, callback, asyncState);
		}

		/// <remarks/>
		public ManagedObjectReference EndSearchDatastoreSubFolders_Task(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}

		/// <remarks/>
		public void SearchDatastoreSubFolders_TaskAsync(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec) {
			this.SearchDatastoreSubFolders_TaskAsync(_this, datastorePath, searchSpec, null);
		}

		/// <remarks/>
		public void SearchDatastoreSubFolders_TaskAsync(ManagedObjectReference _this, string datastorePath, HostDatastoreBrowserSearchSpec searchSpec, object userState) {
			if ((this.SearchDatastoreSubFolders_TaskOperationCompleted == null)) {
				this.SearchDatastoreSubFolders_TaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchDatastoreSubFolders_TaskOperationCompleted);
			}
			this.InvokeAsync("SearchDatastoreSubFolders_Task", new object[] {
						_this,
						datastorePath,
						searchSpec}, this.SearchDatastoreSubFolders_TaskOperationCompleted, userState);
		}

		private void OnSearchDatastoreSubFolders_TaskOperationCompleted(object arg) {
			if ((this.SearchDatastoreSubFolders_TaskCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.SearchDatastoreSubFolders_TaskCompleted(this, new SearchDatastoreSubFolders_TaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteFile(ManagedObjectReference _this, string datastorePath) {
			// No return value. A missing file or other server failure only shows as an exception
			// thrown here.
			this.Invoke("DeleteFile", new object[] {
						_this,
						datastorePath});
		}

		/// <remarks/>
		public System.IAsyncResult BeginDeleteFile(ManagedObjectReference _this, string datastorePath, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteFile", new object[] {
						_this,
						datastorePath}, callback, asyncState);
		}

		/// <remarks/>
		public void EndDeleteFile(System.IAsyncResult asyncResult) {
			// EndInvoke rethrows the server's fault for the matching BeginDeleteFile.
			this.EndInvoke(asyncResult);
		}

		/// <remarks/>
		public void DeleteFileAsync(ManagedObjectReference _this, string datastorePath) {
			this.DeleteFileAsync(_this, datastorePath, null);
		}

		/// <remarks/>
		public void DeleteFileAsync(ManagedObjectReference _this, string datastorePath, object userState) {
			if ((this.DeleteFileOperationCompleted == null)) {
				this.DeleteFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFileOperationCompleted);
			}
			this.InvokeAsync("DeleteFile", new object[] {
						_this,
						datastorePath}, this.DeleteFileOperationCompleted, userState);
		}

		/// <summary>
		/// DeleteFileCompleted carries no result, so handlers check Error to learn whether the
		/// delete went through.
		/// </summary>
		private void OnDeleteFileOperationCompleted(object arg) {
			if ((this.DeleteFileCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DeleteFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void UpdateLocalSwapDatastore(ManagedObjectReference _this, ManagedObjectReference datastore) {
			// The datastore argument is a managed object reference, sent in the order of the
			// parameter list.
			this.Invoke("UpdateLocalSwapDatastore", new object[] {
						_this,
						datastore});
		}

		/// <remarks/>
		public System.IAsyncResult BeginUpdateLocalSwapDatastore(ManagedObjectReference _this, ManagedObjectReference datastore, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateLocalSwapDatastore", new object[] {
						_this,
						datastore}, callback, asyncState);
		}

		/// <remarks/>
		public void EndUpdateLocalSwapDatastore(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}

		/// <remarks/>
		public void UpdateLocalSwapDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore) {
			this.UpdateLocalSwapDatastoreAsync(_this, datastore, null);
		}

		/// <remarks/>
		public void UpdateLocalSwapDatastoreAsync(ManagedObjectReference _this, ManagedObjectReference datastore, object userState) {
			if ((this.UpdateLocalSwapDatastoreOperationCompleted == null)) {
				this.UpdateLocalSwapDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLocalSwapDatastoreOperationCompleted);
			}
			this.InvokeAsync("UpdateLocalSwapDatastore", new object[] {
						_this,
						datastore}, this.UpdateLocalSwapDatastoreOperationCompleted, userState);
		}

		private void OnUpdateLocalSwapDatastoreOperationCompleted(object arg) {
			if ((this.UpdateLocalSwapDatastoreCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Only the error, cancel flag and user state are passed on, since
				// UpdateLocalSwapDatastore returns nothing.
				this.UpdateLocalSwapDatastoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public HostScsiDisk[] QueryAvailableDisksForVmfs(ManagedObjectReference _this, ManagedObjectReference datastore) {
			// _this comes first and datastore second, matching the parameter order the serializer
			// uses.
			object[] results = this.Invoke("QueryAvailableDisksForVmfs", new object[] {
						_this,
						datastore});
			// The disks come from the returnval element, the first entry of the results.
			return ((HostScsiDisk[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginQueryAvailableDisksForVmfs(ManagedObjectReference _this, ManagedObjectReference datastore, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("QueryAvailableDisksForVmfs", new object[] {
						_this,
						datastore}, callback, asyncState);
		}

		/// <remarks/>
		public HostScsiDisk[] EndQueryAvailableDisksForVmfs(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((HostScsiDisk[])(results[0]));
		}

		/// <remarks/>
		public void QueryAvailableDisksForVmfsAsync(ManagedObjectReference _this, ManagedObjectReference datastore) {
			this.QueryAvailableDisksForVmfsAsync(_this, datastore, null);
		}

		/// <remarks/>
		public void QueryAvailableDisksForVmfsAsync(ManagedObjectReference _this, ManagedObjectReference datastore, object userState) {
			if ((this.QueryAvailableDisksForVmfsOperationCompleted == null)) {
				this.QueryAvailableDisksForVmfsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryAvailableDisksForVmfsOperationCompleted);
			}
			this.InvokeAsync("QueryAvailableDisksForVmfs", new object[] {
						_this,
						datastore}, this.QueryAvailableDisksForVmfsOperationCompleted, userState);
		}

		private void OnQueryAvailableDisksForVmfsOperationCompleted(object arg) {
			if ((this.QueryAvailableDisksForVmfsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results go to the typed args so handlers can read the disk array.
				this.QueryAvailableDisksForVmfsCompleted(this, new QueryAvailableDisksForVmfsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public VmfsDatastoreOption[] QueryVmfsDatastoreCreateOptions(ManagedObjectReference _this, string devicePath, int vmfsMajorVersion, [System.Xml.Serialization.XmlIgnoreAttribute()] bool vmfsMajorVersionSpecified) {
			// The serializer pairs a bool parameter named vmfsMajorVersionSpecified with
			// vmfsMajorVersion. When the flag is false, the version element is left out of the
			// request, so a default 0 is never sent as a real version. XmlIgnore keeps the flag
			// itself out of the message, but it must stay directly after its value in this array.
			object[] results = this.Invoke("QueryVmfsDatastoreCreateOptions", new object[] {
						_this,
						devicePath,
						vmfsMajorVersion,
						vmfsMajorVersionSpecified});
			return ((VmfsDatastoreOption[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginQueryVmfsDatastoreCreateOptions(ManagedObjectReference _this, string devicePath, int vmfsMajorVersion, bool vmfsMajorVersionSpecified, System.AsyncCallback callback, object asyncState) {
			// This Begin method has no attributes of its own. The request is built from the
			// metadata of the synchronous QueryVmfsDatastoreCreateOptions with the same name, so
			// this array must keep exactly that method's parameter order, with the flag after the
			// version.
			return this.BeginInvoke("QueryVmfsDatastoreCreateOptions", new object[] {
						_this,
						devicePath,
						vmfsMajorVersion,
						vmfsMajorVersionSpecified}, callback, asyncState);
		}

		/// <remarks/>
		public VmfsDatastoreOption[] EndQueryVmfsDatastoreCreateOptions(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((VmfsDatastoreOption[])(results[0]));
		}

		/// <remarks/>
		public void QueryVmfsDatastoreCreateOptionsAsync(ManagedObjectReference _this, string devicePath, int vmfsMajorVersion, bool vmfsMajorVersionSpecified) {
			// The flag is forwarded unchanged. A caller who sets vmfsMajorVersion but passes false
			// still sends no version.
			this.QueryVmfsDatastoreCreateOptionsAsync(_this, devicePath, vmfsMajorVersion, vmfsMajorVersionSpecified, null);
		}

		/// <remarks/>
		public void QueryVmfsDatastoreCreateOptionsAsync(ManagedObjectReference _this, string devicePath, int vmfsMajorVersion, bool vmfsMajorVersionSpecified, object userState) {
			if ((this.QueryVmfsDatastoreCreateOptionsOperationCompleted == null)) {
				this.QueryVmfsDatastoreCreateOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVmfsDatastoreCreateOptionsOperationCompleted);
			}
			this.InvokeAsync("QueryVmfsDatastoreCreateOptions", new object[] {
						_this,
						devicePath,
						vmfsMajorVersion,
						vmfsMajorVersionSpecified}, this.QueryVmfsDatastoreCreateOptionsOperationCompleted, userState);
		}

		private void OnQueryVmfsDatastoreCreateOptionsOperationCompleted(object arg) {
			if ((this.QueryVmfsDatastoreCreateOptionsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.QueryVmfsDatastoreCreateOptionsCompleted(this, new QueryVmfsDatastoreCreateOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public ManagedObjectReference CreateVmfsDatastore(ManagedObjectReference _this, VmfsDatastoreCreateSpec spec) {
			// CreateVmfsDatastore sends the spec as given. Checking its fields is left to the
			// server.
			object[] results = this.Invoke("CreateVmfsDatastore", new object[] {
						_this,
						spec});
			// The reply is a managed object reference read from returnval.
			return ((ManagedObjectReference)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginCreateVmfsDatastore(ManagedObjectReference _this, VmfsDatastoreCreateSpec spec, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CreateVmfsDatastore", new object[] {
						_this,
						spec}, callback, asyncState);
		}

		/// <remarks/>
		public ManagedObjectReference EndCreateVmfsDatastore(System.IAsyncResult asyncResult) {
			// Faults raised while creating the datastore come out of EndInvoke, not from
			// BeginCreateVmfsDatastore.
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagedObjectReference)(results[0]));
		}

		/// <remarks/>
		public void CreateVmfsDatastoreAsync(ManagedObjectReference _this, VmfsDatastoreCreateSpec spec) {
			this.CreateVmfsDatastoreAsync(_this, spec, null);
		}

		/// <remarks/>
		public void CreateVmfsDatastoreAsync(ManagedObjectReference _this, VmfsDatastoreCreateSpec spec, object userState) {
			if ((this.CreateVmfsDatastoreOperationCompleted == null)) {
				this.CreateVmfsDatastoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateVmfsDatastoreOperationCompleted);
			}
			this.InvokeAsync("CreateVmfsDatastore", new object[] {
						_this,
						spec}, this.CreateVmfsDatastoreOperationCompleted, userState);
		}

		private void OnCreateVmfsDatastoreOperationCompleted(object arg) {
			if ((this.CreateVmfsDatastoreCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Handlers read the new reference through the typed event args. The raw Results
				// array is passed whole.
				this.CreateVmfsDatastoreCompleted(this, new CreateVmfsDatastoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/6.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("returnval")]
		public VmfsDatastoreOption[] QueryVmfsDatastoreExtendOptions(ManagedObjectReference _this, ManagedObjectReference datastore, string devicePath, bool suppressExpandCandidates, [System.Xml.Serialization.XmlIgnoreAttribute()] bool suppressExpandCandidatesSpecified) {
			// suppressExpandCandidatesSpecified decides whether suppressExpandCandidates is
			// written at all. If the flag is false, a true value is dropped without warning and
			// the server sees no element.
			object[] results = this.Invoke("QueryVmfsDatastoreExtendOptions", new object[] {
						_this,
						datastore,
						devicePath,
						suppressExpandCandidates,
						suppressExpandCandidatesSpecified});
			return ((VmfsDatastoreOption[])(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginQueryVmfsDatastoreExtendOptions(ManagedObjectReference _this, ManagedObjectReference datastore, string devicePath, bool suppressExpandCandidates, bool suppressExpandCandidatesSpecified, System.AsyncCallback callback, object asyncState) {
			// The array is matched by position against the synchronous method's parameters, so
			// reordering datastore and devicePath here would swap them on the wire.
			return this.BeginInvoke("QueryVmfsDatastoreExtendOptions", new object[] {
						_this,
						datastore,
						devicePath,
						suppressExpandCandidates,
						suppressExpandCandidatesSpecified}, callback, asyncState);
		}

		/// <remarks/>
		public VmfsDatastoreOption[] EndQueryVmfsDatastoreExtendOptions(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((VmfsDatastoreOption[])(results[0]));
		}

		/// <remarks/>
		public void QueryVmfsDatastoreExtendOptionsAsync(ManagedObjectReference _this, ManagedObjectReference datastore, string devicePath, bool suppressExpandCandidates, bool suppressExpandCandidatesSpecified) {
			// Both bools are forwarded as given, so suppressExpandCandidates only reaches the
			// server when suppressExpandCandidatesSpecified is true.
			this.QueryVmfsDatastoreExtendOptionsAsync(_this, datastore, devicePath, suppressExpandCandidates, suppressExpandCandidatesSpecified, null);
		}

		/// <remarks/>
		public void QueryVmfsDatastoreExtendOptionsAsync(ManagedObjectReference _this, ManagedObjectReference datastore, string devicePath, bool suppressExpandCandidates, bool suppressExpandCandidatesSpecified, object userState) {
			if ((this.QueryVmfsDatastoreExtendOptionsOperationCompleted == null)) {
				this.QueryVmfsDatastoreExtendOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryVmfsDatastoreExtendOptionsOperationCompleted);
			}
			this.InvokeAsync("QueryVmfsDatastoreExtendOptions", new object[] {
						_this,
						datastore,
						devicePath,
						suppressExpandCandidates,
						suppressExpandCandidatesSpecified}, this.QueryVmfsDatastoreExtendOptionsOperationCompleted, userState);
		}

		private void OnQueryVmfsDatastoreExtendOptionsOperationCompleted(object arg) {
			if ((this.QueryVmfsDatastoreExtendOptionsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.QueryVmfsDatastoreExtendOptionsCompleted(this, new QueryVmfsDatastoreExtendOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	}
}
