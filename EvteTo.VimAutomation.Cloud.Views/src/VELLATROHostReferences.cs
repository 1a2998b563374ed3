/*
 * Holds the list of host references from the admin REST API and converts each entry between its
 * schema form and a Reference view. PopulateFromSchemaObject fills the list from a response,
 * either at construction or after UpdateViewData reads the href again. GetSchemaObject rebuilds a
 * schema object from the type, href, extra attributes, extensions, links and the list.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Views {
      public  class  VELLATROHostReferences : Resource{


       /// <summary>
       /// Null until a response with a non-null host list is loaded. Each later load that carries a
       /// list replaces this array rather than merging into it.
       /// </summary>
       private Reference[] _hostReference;

		 

		internal VELLATROHostReferences(VELLATROHostReferencesType schemaObject, CloudClient client) :base(schemaObject, client) {
			this.PopulateFromSchemaObject(schemaObject, client);
		}

		/// <summary>
		/// Base fields are filled first, then the host list, then AfterUpdateFromServer runs. A
		/// null list in the response leaves any earlier array in place.
		/// </summary>
		internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {

			base.PopulateFromSchemaObject(schemaObjectData, client);

			VELLATROHostReferencesType schemaObject =  (VELLATROHostReferencesType)schemaObjectData;
			                 

			if (schemaObject.HostReference != null) {
				this._hostReference = new Reference[schemaObject.HostReference.Length];
				for(int i =0; i < schemaObject.HostReference.Length; i++){
					_hostReference[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.HostReference[i], client);
				}
			}
			AfterUpdateFromServer();
		}


		public VELLATROHostReferences(string href, CloudClient client) : base(href, client) { }

		public VELLATROHostReferences() {
		}

		public Reference[] HostReference {
			get {
				return _hostReference;
			}
			set {
				this._hostReference = value;
			}
		}

		internal override Object GetSchemaObject() {

			VELLATROHostReferencesType schemaObject = new VELLATROHostReferencesType();
			schemaObject.type = this.Type;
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
			// Each Reference converts itself, so two host references produce a two-element
			// ReferenceType array in the same order.
			if (HostReference != null) {
				schemaObject.HostReference = new ReferenceType[HostReference.Length];
				for (int i = 0; i < HostReference.Length; i++) {
					schemaObject.HostReference[i] =(ReferenceType) HostReference[i].GetSchemaObject();
				}
			}

			return schemaObject;
		}

		/// <summary>
		/// Fetches the list again with a GET on its href and repopulates this instance in place.
		/// Exceptions pass through ExceptionUtil.ConvertException.
		/// </summary>
		public override void UpdateViewData() {
			VELLATROHostReferencesType response;
			try {
				response = Client.RestClient.GetForObject<VELLATROHostReferencesType>(GetHref());
			} catch (Exception e) {
				throw ExceptionUtil.ConvertException(e, Client);
			}
			PopulateFromSchemaObject(response, Client);
		}
	}
}
