/*
 * Wraps the admin API's list of network pool references as a view that converts between the wire
 * type and Reference views in both directions. Schema population fills the base fields, then the
 * array; GetSchemaObject builds a new wire object from type, href, extra attributes, extensions,
 * links and the pool list; UpdateViewData fetches the wire type by GET and repopulates.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Views {
      /// <summary>
      /// List of network pool references returned by the admin API.
      /// </summary>
      public  class  VELLATRONetworkPoolReferences : Resource{


       /// <summary>
       /// One converted Reference per wire entry, in the same order; null when the last response
       /// had none.
       /// </summary>
       private Reference[] _networkPoolReference;

		 

		internal VELLATRONetworkPoolReferences(VELLATRONetworkPoolReferencesType schemaObject, CloudClient client) :base(schemaObject, client) {
			this.PopulateFromSchemaObject(schemaObject, client);
		}

		/// <summary>
		/// Base fields are set first, then the pool list, then AfterUpdateFromServer.
		/// </summary>
		internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {

			base.PopulateFromSchemaObject(schemaObjectData, client);

			VELLATRONetworkPoolReferencesType schemaObject =  (VELLATRONetworkPoolReferencesType)schemaObjectData;
			                 

			// A response without pool references clears the array.
			this._networkPoolReference = null;
			if (schemaObject.NetworkPoolReference != null) {
				this._networkPoolReference = new Reference[schemaObject.NetworkPoolReference.Length];
				// Converts index by index, so a response with three entries yields a three-element
				// array in the server's order.
				for(int i =0; i < schemaObject.NetworkPoolReference.Length; i++){
					_networkPoolReference[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.NetworkPoolReference[i], client);
				}
			}
			AfterUpdateFromServer();
		}


		/// <summary>
		/// Only the base constructor runs here, so the pool array stays null until UpdateViewData
		/// fills it.
		/// </summary>
		public VELLATRONetworkPoolReferences(string href, CloudClient client) : base(href, client) { }

		public VELLATRONetworkPoolReferences() {
		}

		public Reference[] NetworkPoolReference {
			get {
				return _networkPoolReference;
			}
			set {
				this._networkPoolReference = value;
			}
		}

		/// <summary>
		/// Builds the wire object; a null reference list is omitted and an empty one is sent empty.
		/// </summary>
		internal override Object GetSchemaObject() {

			VELLATRONetworkPoolReferencesType schemaObject = new VELLATRONetworkPoolReferencesType();
			schemaObject.type = this.Type;
			schemaObject.href = this.Href;
			// The extra attributes array is handed over as the same instance, so changes to one
			// show in the other.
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
			if (NetworkPoolReference != null) {
				schemaObject.NetworkPoolReference = new ReferenceType[NetworkPoolReference.Length];
				// Each Reference builds its own wire object, so the request holds new
				// ReferenceType instances rather than the ones read from the server.
				for (int i = 0; i < NetworkPoolReference.Length; i++) {
					schemaObject.NetworkPoolReference[i] =(ReferenceType) NetworkPoolReference[i].GetSchemaObject();
				}
			}

			return schemaObject;
		}

		/// <summary>
		/// Reloads from the server, discarding unsent local changes.
		/// </summary>
		public override void UpdateViewData() {
			VELLATRONetworkPoolReferencesType response;
			try {
				response = Client.RestClient.GetForObject<VELLATRONetworkPoolReferencesType>(GetHref());
			} catch (Exception e) {
				// Failures are rethrown after conversion by ExceptionUtil, before
				// PopulateFromSchemaObject runs, so a failed fetch leaves the current fields as
				// they were.
				throw ExceptionUtil.ConvertException(e, Client);
			}
			PopulateFromSchemaObject(response, Client);
		}
	}
}
