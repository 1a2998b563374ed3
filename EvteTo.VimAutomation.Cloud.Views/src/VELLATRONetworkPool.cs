/*
 * Represents a network pool entity from the admin REST API as a view object that moves data
 * between its XML schema type and its properties. It adds no fields of its own.
 * PopulateFromSchemaObject relies on the base class and only checks the type, while
 * GetSchemaObject copies the inherited properties back out. UpdateServerData serializes the pool,
 * strips XML Schema instance attributes through BeforeUpdateServerData, sends the result with a
 * PUT and returns a new view of the reply. Delete_Task, Delete and GetVendorServices send further
 * requests to the pool's href, and their failures are converted through ExceptionUtil.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Spring.Rest.Client.Support;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Views {
      public  class  VELLATRONetworkPool : NetworkPool{


        

		internal VELLATRONetworkPool(VELLATRONetworkPoolType schemaObject, CloudClient client) :base(schemaObject, client) {
			this.PopulateFromSchemaObject(schemaObject, client);
		}

		internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {

			base.PopulateFromSchemaObject(schemaObjectData, client);

			// The cast adds no data. It makes a wrong schema type fail with an
			// InvalidCastException before AfterUpdateFromServer runs.
			VELLATRONetworkPoolType schemaObject =  (VELLATRONetworkPoolType)schemaObjectData;
			                
			AfterUpdateFromServer();
		}



		public VELLATRONetworkPool(string href, CloudClient client) : base(href, client) { }

		public VELLATRONetworkPool() {
		}

		internal override Object GetSchemaObject() {

			VELLATRONetworkPoolType schemaObject = new VELLATRONetworkPoolType();
			schemaObject.id = this.Id;
			// Status is nullable, and statusSpecified tells the XML serializer whether to write
			// status. A null Status therefore sends no status at all rather than a default value.
			if (Status != null) {
				schemaObject.status = Status.Value;
				schemaObject.statusSpecified = true;
			} else { 
				schemaObject.statusSpecified = false;
			}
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
			// Tasks and files are sent only when present, and each nested object converts itself.
			if (Files != null) {
				schemaObject.Files =(FilesListType) Files.GetSchemaObject();
			}

			return schemaObject;
		}

		public override void UpdateViewData() {
			VELLATRONetworkPoolType response;
			try {
				response = Client.RestClient.GetForObject<VELLATRONetworkPoolType>(GetHref());
			} catch (Exception e) {
				throw ExceptionUtil.ConvertException(e, Client);
			}
			PopulateFromSchemaObject(response, Client);
		}
		
		/// <summary>
		/// Delete this evteto network pool
		/// </summary>
		public Task Delete_Task() {
			// Sends a DELETE with only an Accept header for a task. The returned task tracks the
			// removal on the server.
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
		/// Delete this evteto network pool
		/// </summary>
		public void Delete() {
			// Waits on the delete task, so this call returns only after the server finishes.
			Delete_Task().Wait();
		}

		

		/// <summary>
		/// Builds the outgoing schema object, filters it, then sends it with a PUT to the pool's
		/// href. The reply becomes a new VELLATRONetworkPool, and this instance keeps its old
		/// values.
		/// </summary>
		public VELLATRONetworkPool UpdateServerData() {
			VELLATRONetworkPoolType requestEntity = (VELLATRONetworkPoolType)this.GetSchemaObject();
			// Must run after GetSchemaObject and before the request callback is created, because
			// the callback wraps this same filtered object.
			BeforeUpdateServerData(requestEntity);
			var requestCallback = new HttpEntityRequestCallback(requestEntity, typeof(VELLATRONetworkPoolType), Client.RestClient.MessageConverters);
			var responseExtractor = new MessageConverterResponseExtractor<VELLATRONetworkPoolType>(Client.RestClient.MessageConverters);

			VELLATRONetworkPoolType result;
			try {
				result = Client.RestClient.Execute<VELLATRONetworkPoolType>(this.Href, Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor);
			} catch (Exception e) {
				throw ExceptionUtil.ConvertException(e, Client);
			}
			return new VELLATRONetworkPool(result, Client);
		}

                public virtual VendorServices GetVendorServices() {
			// Appends the vendorServices path to the pool's href and loads whatever view the
			// client returns for that URL.
			string url = CommonUtils.BuildUrl(Href, "/vendorServices");
			try {
				// The cast goes through Object and sits inside the try block, so a view of the
				// wrong type is also rethrown as a converted exception.
				return (VendorServices)(Object) Client.GetView(url);
			} catch (Exception e) {
				throw ExceptionUtil.ConvertException(e, Client);
			}
		}

                /// <summary>
		/// Strip unnecessary headers from object before update.
		/// Operates on a single entity only, no inner objects.
		/// </summary>
		/// <param name="objectToSend">Object to update.</param>
		internal void BeforeUpdateServerData(Object objectToSend) {
			// A null input is ignored, and a non-null object of any other type fails at the cast.
			if (objectToSend != null) {
				VELLATRONetworkPoolType newobjectToSend = (VELLATRONetworkPoolType)objectToSend;

				// A null or empty attribute array is left untouched. Otherwise every attribute in
				// the XML Schema instance namespace is dropped and the rest keep their order. For
				// example, three attributes with one in that namespace leave a two-element array.
				if (newobjectToSend.AnyAttr != null && newobjectToSend.AnyAttr.Length > 0) {
					List<XmlAttribute> resultList = new List<XmlAttribute>();

					foreach (XmlAttribute attr in newobjectToSend.AnyAttr) {
						if (attr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
							resultList.Add(attr);
						}
					}
					newobjectToSend.AnyAttr = resultList.ToArray();
				}
			}
		}
	}
}
