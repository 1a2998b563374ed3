/*
 * Holds the list of external network references returned by the admin REST API and converts each
 * entry between its schema form and a Reference view. Data arrives through
 * PopulateFromSchemaObject, either at construction or after UpdateViewData reads the href again.
 * Data leaves through GetSchemaObject, which rebuilds the schema object element by element. Only
 * type, href, extra attributes, extensions, links and the reference list are copied out, and this
 * class offers no update or delete call.
 */
using System;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Views {
      public  class  VELLATROExternalNetworkReferences : Resource{


       /// <summary>
       /// Holds one Reference per entry in the schema list. It stays null until a response with a
       /// non-null list is loaded.
       /// </summary>
       private Reference[] _externalNetworkReference;

		 

		internal VELLATROExternalNetworkReferences(VELLATROExternalNetworkReferencesType schemaObject, CloudClient client) :base(schemaObject, client) {
			this.PopulateFromSchemaObject(schemaObject, client);
		}

		/// <summary>
		/// Each schema entry is converted separately, so a response with three references yields a
		/// new three-element array. When the response list is null, the field keeps its previous
		/// value rather than being cleared.
		/// </summary>
		internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {

			base.PopulateFromSchemaObject(schemaObjectData, client);

			VELLATROExternalNetworkReferencesType schemaObject =  (VELLATROExternalNetworkReferencesType)schemaObjectData;
			                 

			if (schemaObject.ExternalNetworkReference != null) {
				this._externalNetworkReference = new Reference[schemaObject.ExternalNetworkReference.Length];
				for(int i =0; i < schemaObject.ExternalNetworkReference.Length; i++){
					_externalNetworkReference[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.ExternalNetworkReference[i], client);
				}
			}
			AfterUpdateFromServer();
		}


		public VELLATROExternalNetworkReferences(string href, CloudClient client) : base(href, client) { }

		public VELLATROExternalNetworkReferences() {
		}

		public Reference[] ExternalNetworkReference {
			get {
				return _externalNetworkReference;
			}
			set {
				this._externalNetworkReference = value;
			}
		}

		/// <summary>
		/// The id, name and operation key are not set on this schema object; only the fields
		/// assigned below are filled.
		/// </summary>
		internal override Object GetSchemaObject() {

			VELLATROExternalNetworkReferencesType schemaObject = new VELLATROExternalNetworkReferencesType();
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
			// The output array has the same length as the current array, so an empty array gives
			// an empty list, while null leaves the schema field unset.
			if (ExternalNetworkReference != null) {
				schemaObject.ExternalNetworkReference = new ReferenceType[ExternalNetworkReference.Length];
				for (int i = 0; i < ExternalNetworkReference.Length; i++) {
					schemaObject.ExternalNetworkReference[i] =(ReferenceType) ExternalNetworkReference[i].GetSchemaObject();
				}
			}

			return schemaObject;
		}

		/// <summary>
		/// Sends a GET for the list at its href and refills this instance in place. Failures are
		/// rethrown through ExceptionUtil.
		/// </summary>
		public override void UpdateViewData() {
			VELLATROExternalNetworkReferencesType response;
			try {
				response = Client.RestClient.GetForObject<VELLATROExternalNetworkReferencesType>(GetHref());
			} catch (Exception e) {
				throw ExceptionUtil.ConvertException(e, Client);
			}
			PopulateFromSchemaObject(response, Client);
		}
	}
}
