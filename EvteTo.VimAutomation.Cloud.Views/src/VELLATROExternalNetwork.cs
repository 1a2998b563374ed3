/*
 * Wraps an external network entity from the admin REST API as a view object that moves data
 * between its XML schema type and its own properties. Data comes in through
 * PopulateFromSchemaObject, either at construction or after UpdateViewData fetches the entity
 * again. Data goes out through GetSchemaObject when UpdateServerData sends a PUT. Delete_Task and
 * Delete send a DELETE to the entity's href and return or wait on the resulting task. The stored
 * port group reference also lets the object be resolved to its mirrored view through
 * InteropUtil.GetViewByType.
 */
using System;
using System.Xml;
using Spring.Rest.Client.Support;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Cloud.Views {
      public  class  VELLATROExternalNetwork : Network, ViewBaseMirroredObject {


		/// <summary>
		/// Reference to the backing port group. It is filled from the schema on each populate, and
		/// GetSchemaObject sends it back only when it is not null.
		/// </summary>
		private VimObjectRef _vimPortGroupRef;



		/// <summary>
		/// Builds the view from a server response. The base constructor receives the same schema
		/// object, then this class's own fields are filled from it.
		/// </summary>
		internal VELLATROExternalNetwork(VELLATROExternalNetworkType schemaObject, CloudClient client) :base(schemaObject, client) {
			this.PopulateFromSchemaObject(schemaObject, client);
		}

		/// <summary>
		/// Base fields are filled first, then the port group reference, and AfterUpdateFromServer
		/// runs last so that it sees every field set. Passing any type other than
		/// VELLATROExternalNetworkType fails at the cast with an InvalidCastException.
		/// </summary>
		internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {

			base.PopulateFromSchemaObject(schemaObjectData, client);

			VELLATROExternalNetworkType schemaObject =  (VELLATROExternalNetworkType)schemaObjectData;
			     

			_vimPortGroupRef = SchemaConvertable.ConvertFromSchemaObject<VimObjectRef>(schemaObject.VimPortGroupRef, client); 
			AfterUpdateFromServer();
		}



		/// <summary>
		/// Creates a view that is given only its href; call UpdateViewData to load its data.
		/// </summary>
		public VELLATROExternalNetwork(string href, CloudClient client) : base(href, client) { }

		public VELLATROExternalNetwork() {
		}

		public VimObjectRef VimPortGroupRef {
			get {
				return _vimPortGroupRef;
			}
			set {
				this._vimPortGroupRef = value;
			}
		}

		/// <summary>
		/// Copies the properties into a new schema object for sending. Nested extensions, links,
		/// tasks, configuration and the port group reference each convert themselves, and any that
		/// are null are left unset in the output.
		/// </summary>
		internal override Object GetSchemaObject() {

			VELLATROExternalNetworkType schemaObject = new VELLATROExternalNetworkType();
			schemaObject.id = this.Id;
			schemaObject.name = this.Name;
			schemaObject.type = this.Type;
			schemaObject.operationKey = OperationKey;
			schemaObject.href = this.Href;
			schemaObject.AnyAttr = (XmlAttribute[]) AnyAttr;
			if (this.VCloudExtension != null) {
				schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
				for (int i = 0; i < this.VCloudExtension.Length; i++) {
					schemaObject.VCloudExtension[i] = (VCloudExtensionType)  this.VCloudExtension[i].GetSchemaObject();
				}
			}
			if (this.Link != null) {
				schemaObject.Link = new LinkType[this.Link.Length];
				for (int j = 0; j < this.Link.Length; j++) {
					schemaObject.Link[j] = (LinkType)  this.Link[j].GetSchemaObject();
				}
			}
			schemaObject.Description = this.Description;
			if (Tasks != null) {
				schemaObject.Tasks =(TasksInProgressType) Tasks.GetSchemaObject();
			}
			if (Configuration != null) {
				schemaObject.Configuration =(NetworkConfigurationType) Configuration.GetSchemaObject();
			}
			if (VimPortGroupRef != null) {
				schemaObject.VimPortGroupRef = (VimObjectRefType)  VimPortGroupRef.GetSchemaObject();
			}

			return schemaObject;
		}

		/// <summary>
		/// Reads the entity again with a GET on its href and repopulates this instance in place.
		/// Any failure of the request is rethrown as the exception that
		/// ExceptionUtil.ConvertException returns.
		/// </summary>
		public override void UpdateViewData() {
			VELLATROExternalNetworkType response;
			try {
				response = Client.RestClient.GetForObject<VELLATROExternalNetworkType>(GetHref());
			} catch (Exception e) {
				throw ExceptionUtil.ConvertException(e, Client);
			}
			PopulateFromSchemaObject(response, Client);
		}

		/// <summary>
		/// Returns the URI of the retrieval REST API endpoint for this entity.
		/// </summary>
		/// <returns>Meta URI string</returns>
		protected internal override String GetRetrievalMetaUri() {
			return "/admin/extension/externalnet/{id}";
		}

		/// <summary>
		/// Delete the external network
		/// </summary>
		public Task Delete_Task() {
			// The request has no body and carries only an Accept header for the task type. The
			// response is decoded as the task that tracks the deletion.
			var requestCallback = new AcceptHeaderRequestCallback(typeof(TaskType), Client.RestClient.MessageConverters);
			var responseExtractor = new MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);

			TaskType result;
			try {
				result = Client.RestClient.Execute<TaskType>(this.Href, Spring.Http.HttpMethod.DELETE, requestCallback, responseExtractor);
			} catch (Exception e) {
				throw ExceptionUtil.ConvertException(e, Client);
			}
			return new Task(result, Client);
		}

		/// <summary>
		/// Delete the external network
		/// </summary>
		public void Delete() {
			// Blocks until the server-side delete task finishes.
			Delete_Task().Wait();
		}

		/// <summary>
		/// Sends the current state with a PUT and returns a new view built from the server's reply;
		/// this instance itself is not updated.
		/// </summary>
		public VELLATROExternalNetwork UpdateServerData() {
			VELLATROExternalNetworkType requestEntity = (VELLATROExternalNetworkType)this.GetSchemaObject();
			// Runs on the outgoing schema object before that object is handed to the request
			// callback, so any change it makes is what gets sent.
			BeforeUpdateServerData(requestEntity);
			var requestCallback = new HttpEntityRequestCallback(requestEntity, typeof(VELLATROExternalNetworkType), Client.RestClient.MessageConverters);
			var responseExtractor = new MessageConverterResponseExtractor<VELLATROExternalNetworkType>(Client.RestClient.MessageConverters);

			VELLATROExternalNetworkType result;
			try {
				result = Client.RestClient.Execute<VELLATROExternalNetworkType>(this.Href, Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor);
			} catch (Exception e) {
				throw ExceptionUtil.ConvertException(e, Client);
			}
			return new VELLATROExternalNetwork(result, Client);
		}

		/// <summary>
		/// Returns null when no port group reference is set. Otherwise it looks up the referenced
		/// object, loading only the requested properties.
		/// </summary>
		Object ViewBaseMirroredObject.GetVIView(string[] properties) {
			Object vimSourceObject = null;
			if (VimPortGroupRef != null) {
				vimSourceObject = EvteTo.VimAutomation.Cloud.Views.Util.InteropUtil.GetViewByType(VimPortGroupRef, Client, properties);
			}
			return vimSourceObject;
		}
	}
}
